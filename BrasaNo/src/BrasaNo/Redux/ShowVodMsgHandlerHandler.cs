/*
 * Handles the show-VOD message by resetting any current detail root and then setting VodViewModel
 * as the master-detail page. Unlike the remote handler, it has no tablet branch.
 */
using IS.Redux.Navigation.Navigation;
using IS.Redux.Navigation.Navigation.Msgs;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using static BrasaNo.ViewModel.Application.Redux.ShowVod;
using BrasaNo.ViewModel.Vod;

namespace BrasaNo.Redux
{
	public class ShowVodMsgHandlerHandler : IMsgHandler<Msg, AppState>
	{
		public AppState Handle(AppState current, Msg msg)
		{
			Lst<INavMsg> res = Lst<INavMsg>.Empty;

			// When no detail root exists yet, only the SetDetail messages are emitted.
			if (current.NavigationState.CurrentDetailRoot != null)
			{
				res = res.Add(new ResetMsg(current.NavigationState.CurrentDetailRoot));
			}

			return current.With(i => i.NavMsgs, res.AddRange(
					   ReduxNavigator.Instance
						 .Master
						 .SetDetail(typeof(VodViewModel))
						 .GetMsgs()))
						 .With(i => i.NavigationState.CurrentDetailRoot, typeof(VodViewModel));
		}
	}
}
