/*
 * Switches the master's detail area to the For You screen. It resets the previous detail root if
 * one exists, then records ForYouViewModel as CurrentDetailRoot.
 */
using IS.Redux.Navigation.Navigation.Msgs;
using RaltaTix.Redux;
using Microsoft.AppCenter.Crashes;
using BrasaNo.ViewModel.AppStates;
using static RaltaTix.Functional.Prelude;
using IS.Redux.Navigation.Navigation;
using RaltaTix.Functional;
using static BrasaNo.ViewModel.Application.Redux.ShowForYou;
using BrasaNo.ViewModel.ForYou;

namespace BrasaNo.Redux
{
    public class ShowForYouMsgHandler: IMsgHandler<Msg, AppState>
    {
        public AppState Handle(AppState current, Msg msg)
        {
            // The ResetMsg comes before the SetDetail messages. When CurrentDetailRoot is still
            // null, only the SetDetail messages are sent.
            var msgs = Lst<INavMsg>.Empty;
            if (current.NavigationState.CurrentDetailRoot != null)
                msgs = msgs.Add(new ResetMsg(current.NavigationState.CurrentDetailRoot));

            // NavMsgs is built before CurrentDetailRoot changes, so the reset uses the old root.
            // Phone handlers that push later target ForYouViewModel.
            return current
                .With(i => i.NavMsgs, msgs.AddRange(ReduxNavigator.Instance.Master
                    .SetDetail<ForYouViewModel>().GetMsgs()))
                .With(i => i.NavigationState.CurrentDetailRoot, typeof(ForYouViewModel));
        }
    }
}
