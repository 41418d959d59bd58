/*
 * Pushes the list of series recording rules onto the current detail stack. It does the same on
 * every layout.
 */
using IS.Redux.Navigation.Navigation.Msgs;
using RaltaTix.Redux;
using Microsoft.AppCenter.Crashes;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Recordings;
using static BrasaNo.ViewModel.Recordings.SeriesRules.Redux.ShowSeriesRules;
using static RaltaTix.Functional.Prelude;
using IS.Redux.Navigation.Navigation;
using RaltaTix.Functional;


namespace BrasaNo.Redux
{
    public static class ShowSeriesRulesListMsgHandlers
    {
        public class Handler: IMsgHandler<Msg, AppState>
        {
            /// <summary>
            /// The page lands on whichever stack CurrentDetailRoot names, for example the guide
            /// when the guide was the last detail shown. With no tablet check, tablets push it too.
            /// </summary>
            public AppState Handle(AppState current, BrasaNo.ViewModel.Recordings.SeriesRules.Redux.ShowSeriesRules.Msg msg) =>
                current.With(i => i.NavMsgs, i =>
                    List<INavMsg>(new PushMsg(i.NavigationState.CurrentDetailRoot, typeof(ListSeriesRulesViewModel), true)));
        }
    }
}
