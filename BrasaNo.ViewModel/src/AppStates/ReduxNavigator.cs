/*
 * Entry point for building navigation: each read of Instance creates a new context, and its
 * properties hand out fresh builders for the login, master-detail, popup and modal targets.
 */
using System.Collections.Immutable;
using IS.Redux.Navigation;
using BrasaNo.ViewModel.Account;
using BrasaNo.ViewModel.Application;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Weather;

namespace BrasaNo.ViewModel.AppStates
{
	public static class ReduxNavigator
	{
		public static ReduxNavigatorContext Instance => new ReduxNavigatorContext();
	}

	public class ReduxNavigatorContext : IS.Redux.Navigation.Navigation.NavigationBuilder<ReduxNavigatorContext>
	{
		/// <summary>
		/// Each access constructs a new builder bound to this context, so builders are never shared
		/// between reads.
		/// </summary>
		public NavBuilder<AccountSelectionViewModel> Login => new NavBuilder<AccountSelectionViewModel>(this);
 
		public MasterBuilder<MasterDetailViewModel> Master => new MasterBuilder<MasterDetailViewModel>(this);

        public PopupBuilder Popup => new PopupBuilder(this);

        public ModalBuilder Modal => new ModalBuilder(this);
	}
}
