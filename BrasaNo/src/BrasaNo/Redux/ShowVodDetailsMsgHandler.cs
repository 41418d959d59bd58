/*
 * Shows VOD programme details in a way that depends on the layout. Tablets open them as a popup
 * through ReduxNavigator, and phones push them onto the current detail stack.
 */
using IS.Redux.Navigation.Navigation.Msgs;
using RaltaTix.Redux;
using Microsoft.AppCenter.Crashes;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Guide.ProgramDetails;
using static RaltaTix.Functional.Prelude;
using IS.Redux.Navigation.Navigation;
using RaltaTix.Functional;
using ManageBrasaNo;
using static BrasaNo.ViewModel.Search.Redux.ShowVodProgramDetails;

namespace BrasaNo.Redux
{
    public class ShowVodDetailsMsgHandler : IMsgHandler<Msg, AppState>
    {
        /// <summary>
        /// On tablets the message list comes from Popup.Push, so the details appear above the
        /// current screen instead of on its detail stack. Phones get a single PushMsg on
        /// CurrentDetailRoot.
        /// </summary>
        public AppState Handle(AppState current, BrasaNo.ViewModel.Search.Redux.ShowVodProgramDetails.Msg msg) =>
            App.IsValidTablet
                ? current.With(i => i.NavMsgs, ReduxNavigator.Instance.Popup.Push<VodProgramDetailsViewModel>().GetMsgs())
                : current.With(i => i.NavMsgs, i =>
                    List<INavMsg>(
                        new PushMsg(i.NavigationState.CurrentDetailRoot, typeof(VodProgramDetailsViewModel), true)));
    }
}
