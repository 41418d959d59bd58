using IS.Redux.Navigation.Navigation.Msgs;
using RaltaTix.Redux;
using Microsoft.AppCenter.Crashes;
using BrasaNo.ViewModel.AppStates;
using static RaltaTix.Functional.Prelude;
using IS.Redux.Navigation.Navigation;
using RaltaTix.Functional;
using ManageBrasaNo;
using static BrasaNo.ViewModel.Search.Redux.DismissSearchFilters;

namespace BrasaNo.Redux {
	/// <summary>
	/// Closes the search filters screen by undoing the matching show handler on each layout.
	/// </summary>
	public class DismissSearchFiltersMsgHandler : IMsgHandler<Msg, AppState> {
		/// <summary>
		/// Phones pop from the popup stack, matching the phone show handler, which used
		/// PushPopupMsg.
		/// </summary>
		public AppState Handle(AppState current, BrasaNo.ViewModel.Search.Redux.DismissSearchFilters.Msg msg) => App.IsValidTablet
			? current.With(i => i.NavMsgs, ReduxNavigator.Instance.Popup.Pop().GetMsgs())
			: current.With(i => i.NavMsgs, ReduxNavigator.Instance.Popup.Pop().GetMsgs());
	}
}
