/*
 * Pushes the recordings list onto the current detail stack. Unlike the settings handlers, it does
 * this on every layout.
 */
using IS.Redux.Navigation.Navigation.Msgs;
using RaltaTix.Redux;
using Microsoft.AppCenter.Crashes;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Recordings;
using static BrasaNo.ViewModel.Recordings.Redux.ShowRecordingsList;
using static RaltaTix.Functional.Prelude;
using IS.Redux.Navigation.Navigation;
using RaltaTix.Functional;


namespace BrasaNo.Redux
{
    public static class ShowRecordingsListMsgHandlers
    {
        public class Handler : IMsgHandler<Msg, AppState>
        {
            /// <summary>
            /// There is no App.IsValidTablet check, so tablets also receive the PushMsg. If
            /// CurrentDetailRoot is null, null is passed to PushMsg as the stack.
            /// </summary>
            public AppState Handle(AppState current, BrasaNo.ViewModel.Recordings.Redux.ShowRecordingsList.Msg msg) =>
                current.With(i => i.NavMsgs, i =>
                    List<INavMsg>(new PushMsg(i.NavigationState.CurrentDetailRoot, typeof(ListRecordingsViewModel), true)));
        }
    }
}
