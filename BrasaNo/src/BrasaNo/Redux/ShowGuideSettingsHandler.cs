/*
 * Opens guide settings on phones as a page pushed onto the current detail stack. Tablets ignore
 * the message and keep the state unchanged.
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
using static BrasaNo.ViewModel.Settings.Redux.ShowGuideSettings;

namespace BrasaNo.Redux
{
    public static class ShowGuideSettingsHandler
    {
        public class Handler: IMsgHandler<Msg, AppState>
        {
            /// <summary>
            /// CurrentDetailRoot decides which stack receives the page. For example, after
            /// ShowGuide on a phone it is GuideViewModel, so the settings page is pushed there.
            /// </summary>
            public AppState Handle(AppState current, BrasaNo.ViewModel.Settings.Redux.ShowGuideSettings.Msg msg) =>
	            App.IsValidTablet
		            ? current
		            : current.With(i => i.NavMsgs, i =>
		                List<INavMsg>(new PushMsg(i.NavigationState.CurrentDetailRoot, typeof(GuideSettingsViewModel), true)));
        }
    }
}
