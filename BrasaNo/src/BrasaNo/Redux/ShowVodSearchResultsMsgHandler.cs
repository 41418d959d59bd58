/*
 * Handles the show-VOD-search-results message. On a valid tablet it returns the state unchanged.
 * Otherwise it queues navigation to the search results view model.
 */
using IS.Redux.Navigation.Navigation;
using RaltaTix.Functional;
using RaltaTix.Redux;
using static RaltaTix.Functional.Prelude;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Search;
using static BrasaNo.ViewModel.Search.Redux.ShowVodSearchResults;
using ManageBrasaNo;
using Msgs = IS.Redux.Navigation.Navigation.Msgs;

namespace BrasaNo.Redux
{
    public class ShowVodSearchResultsMsgHandler : IMsgHandler<Msg, AppState>
    {
        public AppState Handle(AppState current, Msg msg)
        {
            if(App.IsValidTablet)
            {
                return current;
            }

            // Sets NavMsgs to a one-item list: a push of VodSearchResultsViewModel onto the detail
            // root read from the current navigation state.
            return current.With(i => i.NavMsgs,
                        i => List<INavMsg>(
                            new Msgs.PushMsg(i.NavigationState.CurrentDetailRoot, typeof(VodSearchResultsViewModel), true)
                            ));
        }
    }
}
