using IS.Redux.Navigation.Navigation.Msgs;
using RaltaTix.Redux;
using Microsoft.AppCenter.Crashes;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Settings;
using static RaltaTix.Functional.Prelude;
using IS.Redux.Navigation.Navigation;
using RaltaTix.Functional;
using ManageBrasaNo;
using static BrasaNo.ViewModel.Settings.Redux.ShowSetTopBoxSettings;


namespace BrasaNo.Redux
{
    /// <summary>
    /// Set-top box settings push as a page on phones only, in place of any popup (account
    /// management) that asked for them.
    /// </summary>
    public static class ShowSetTopBoxSettingsHandler
    {
        public class Handler: IMsgHandler<Msg, AppState>
        {
            /// <summary>
            /// On tablets the state is returned unchanged, so no navigation happens here and the
            /// screen must be shown by other means.
            /// </summary>
            public AppState Handle(AppState current, BrasaNo.ViewModel.Settings.Redux.ShowSetTopBoxSettings.Msg msg) =>
				App.IsValidTablet
					? current
					: current.With(i => i.NavMsgs, i =>
	                    ReduxNavigator.Instance.Popup.PopAll().GetMsgs().Add(new PushMsg(i.NavigationState.CurrentDetailRoot,typeof(SetTopBoxSettingsViewModel), true)));
        }
    }
}
