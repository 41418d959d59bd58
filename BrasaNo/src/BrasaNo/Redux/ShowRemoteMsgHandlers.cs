/*
 * Handles the show-remote message by returning a new AppState whose NavMsgs tell the navigator
 * where to open RemoteViewModel. On a valid tablet it opens as a popup; otherwise it becomes the
 * master-detail page, replacing any current detail root.
 */
using IS.Redux.Navigation.Navigation.Msgs;
using RaltaTix.Functional;
using RaltaTix.Redux;
using IS.Redux.Navigation.Navigation;
using BrasaNo.ViewModel.AppStates;
using static BrasaNo.ViewModel.Application.Redux.ShowRemote;
using BrasaNo.ViewModel.Tuner;

namespace BrasaNo.Redux
{
    public class ShowRemoteMsgHandlers : IMsgHandler<Msg, AppState>
    {
        public AppState Handle(AppState current, Msg msg)
        {
            if (ManageBrasaNo.App.IsValidTablet)
            {
                return current.With(i => i.NavMsgs, ReduxNavigator.Instance
                                                      .Popup
                                                      .Push<RemoteViewModel>()
                                                      .GetMsgs());
            }

            Lst<INavMsg> res = Lst<INavMsg>.Empty;

            if (current.NavigationState.CurrentDetailRoot != null)
            {
                // The ResetMsg for the old detail root is added first, so it comes before the
                // SetDetail messages in the list.
                res = res.Add(new ResetMsg(current.NavigationState.CurrentDetailRoot));
            }

            // CurrentDetailRoot is set to RemoteViewModel only on this path; the tablet branch
            // leaves it unchanged.
            return current.With(i => i.NavMsgs, res.AddRange(
                       ReduxNavigator.Instance
                         .Master
                         .SetDetail<RemoteViewModel>()
                         .GetMsgs()))
                         .With(i => i.NavigationState.CurrentDetailRoot, typeof(RemoteViewModel));
        }
    }
}
