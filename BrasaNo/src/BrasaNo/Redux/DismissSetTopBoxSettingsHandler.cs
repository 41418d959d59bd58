/*
 * Closes the set-top box settings page on phones by popping the current detail navigation stack.
 * On tablets the message leaves the state unchanged.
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
using static BrasaNo.ViewModel.Settings.Redux.DismissSetTopBoxSettings;


namespace BrasaNo.Redux
{
    public static class DismissSetTopBoxSettingsHandler
    {
        public class Handler : IMsgHandler<Msg, AppState>
        {
            /// <summary>
            /// The pop targets CurrentDetailRoot, read from the same state. That is the stack
            /// ShowSetTopBoxSettingsHandler pushes the page onto, so show and dismiss stay paired.
            /// </summary>
            public AppState Handle(AppState current, BrasaNo.ViewModel.Settings.Redux.DismissSetTopBoxSettings.Msg msg) =>
	            App.IsValidTablet
		            ? current
		            : current.With(i => i.NavMsgs, i =>
		                List<INavMsg>(new PopMsg(i.NavigationState.CurrentDetailRoot)));
        }
    }
}
