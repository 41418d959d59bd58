/*
 * Shows the search filters screen as a popup. On tablets it goes through ReduxNavigator's popup
 * stack, and on phones a PushPopupMsg is emitted directly.
 */
using IS.Redux.Navigation.Navigation.Msgs;
using RaltaTix.Redux;
using Microsoft.AppCenter.Crashes;
using BrasaNo.ViewModel.AppStates;
using static RaltaTix.Functional.Prelude;
using IS.Redux.Navigation.Navigation;
using RaltaTix.Functional;
using ManageBrasaNo;
using BrasaNo.ViewModel.Search;
using static BrasaNo.ViewModel.Search.Redux.ShowSearchFilters;

namespace BrasaNo.Redux {
	public class ShowSearchFiltersMsgHandler : IMsgHandler<Msg, AppState> {
		/// <summary>
		/// The tablet branch takes its messages from ReduxNavigator.Instance.Popup, while the phone
		/// branch builds one PushPopupMsg. Either way NavMsgs is replaced, not extended.
		/// </summary>
		public AppState Handle(AppState current, BrasaNo.ViewModel.Search.Redux.ShowSearchFilters.Msg msg) => App.IsValidTablet
			? current.With(i => i.NavMsgs, ReduxNavigator.Instance.Popup.Push<SearchOptionsViewModel>().GetMsgs())
			: current.With(i => i.NavMsgs,
				i => List<INavMsg>(new PushPopupMsg(typeof(SearchOptionsViewModel), true)));
	}
}
