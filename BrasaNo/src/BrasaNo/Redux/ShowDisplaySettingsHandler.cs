/*
 * Opens display settings on phones as a page pushed onto the current detail stack. On tablets the
 * state is returned as it is.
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
using static BrasaNo.ViewModel.Settings.Redux.ShowDisplaySettings;

namespace BrasaNo.Redux
{
    public static class ShowDisplaySettingsHandler
    {
        public class Handler: IMsgHandler<Msg, AppState>
        {
            /// <summary>
            /// The lambda form of With reads CurrentDetailRoot from the state being updated.
            /// NavMsgs is set to a new one-item list rather than appended to.
            /// </summary>
            public AppState Handle(AppState current, BrasaNo.ViewModel.Settings.Redux.ShowDisplaySettings.Msg msg) =>
				App.IsValidTablet
					? current
					: current.With(i => i.NavMsgs, i =>
		                List<INavMsg>(new PushMsg(i.NavigationState.CurrentDetailRoot, typeof(DisplaySettingsViewModel), true)));
        }
    }
}
