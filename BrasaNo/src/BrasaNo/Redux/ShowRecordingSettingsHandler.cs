/*
 * Opens recording settings on phones as a page pushed onto the current detail stack. On tablets
 * the message returns the state unchanged.
 */
using IS.Redux.Navigation.Navigation.Msgs;
using RaltaTix.Redux;
using Microsoft.AppCenter.Crashes;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Settings;
using static RaltaTix.Functional.Prelude;
using IS.Redux.Navigation.Navigation;
using RaltaTix.Functional;
using ManageBrasaNo;
using static BrasaNo.ViewModel.Settings.Redux.ShowRecordingSettings;

namespace BrasaNo.Redux
{
    public static class ShowRecordingSettingsHandler
    {
        public class Handler: IMsgHandler<Msg, AppState>
        {
            /// <summary>
            /// Only the phone branch changes NavMsgs, setting it to a one-item list. The target
            /// stack comes from CurrentDetailRoot in the same state.
            /// </summary>
            public AppState Handle(AppState current, BrasaNo.ViewModel.Settings.Redux.ShowRecordingSettings.Msg msg) =>
	            App.IsValidTablet
		            ? current
		            : current.With(i => i.NavMsgs, i =>
		                List<INavMsg>(new PushMsg(i.NavigationState.CurrentDetailRoot, typeof(RecordingSettingsViewModel), true)));
        }
    }
}
