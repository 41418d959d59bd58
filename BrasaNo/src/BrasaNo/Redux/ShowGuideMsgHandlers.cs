/*
 * Shows the programme guide in the master's detail area, using separate view models for tablets
 * and phones. The chosen one is stored as CurrentDetailRoot, which later detail pushes read.
 */
using IS.Redux.Navigation.Navigation.Msgs;
using RaltaTix.Redux;
using Microsoft.AppCenter.Crashes;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Guide;
using static RaltaTix.Functional.Prelude;
using IS.Redux.Navigation.Navigation;
using RaltaTix.Functional;
using ManageBrasaNo;
using static BrasaNo.ViewModel.Application.Redux.ShowGuide;

namespace BrasaNo.Redux
{
	public class ShowGuideMsgHandlers : IMsgHandler<Msg, AppState> {
		public AppState Handle(AppState current, BrasaNo.ViewModel.Application.Redux.ShowGuide.Msg msg) {
			// On tablets every open popup is closed before TabletGuideViewModel becomes the
			// detail. This path sends no ResetMsg for the old root.
			if (App.IsValidTablet)
				return current
				.With(i => i.NavigationState.CurrentDetailRoot, typeof(TabletGuideViewModel))
				.With(i => i.NavMsgs, ReduxNavigator.Instance.Popup.PopAll().And.Master.SetDetail<TabletGuideViewModel>().GetMsgs());
				
			// The phone path follows the same steps as ShowForYouMsgHandler: it resets the old
			// root only if that root is non-null, then sets GuideViewModel as the detail.
			var msgs = Lst<INavMsg>.Empty;
			if (current.NavigationState.CurrentDetailRoot != null)
				msgs = msgs.Add(new ResetMsg(current.NavigationState.CurrentDetailRoot));
			return current
				.With(i => i.NavMsgs, msgs.AddRange(ReduxNavigator.Instance.Master
					.SetDetail<GuideViewModel>().GetMsgs()))
				.With(i => i.NavigationState.CurrentDetailRoot, typeof(GuideViewModel));
		}
	}
}
