using IS.Redux.Navigation.Navigation.Msgs;
using RaltaTix.Redux;
using Microsoft.AppCenter.Crashes;
using BrasaNo.ViewModel.AppStates;
using IS.Redux.Navigation.Navigation;
using RaltaTix.Functional;
using static BrasaNo.ViewModel.Search.Redux.DismissSearchFilters;

namespace BrasaNo.Redux {
	/// <summary>
	/// Closes the search filters screen by undoing the matching show handler on each layout.
	/// </summary>
	public class DismissSearchFiltersMsgHandler : IMsgHandler<Msg, AppState> {
		/// <summary>
		/// Both layouts pop from the popup stack, as both show handlers push a popup (phones
		/// through PushPopupMsg).
		/// </summary>
		public AppState Handle(AppState current, BrasaNo.ViewModel.Search.Redux.DismissSearchFilters.Msg msg) =>
			current.With(i => i.NavMsgs, ReduxNavigator.Instance.Popup.Pop().GetMsgs());
	}
}
