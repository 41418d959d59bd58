/*
 * A splash page view model that adds no members beyond what ViewModelBase provides.
 */
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;

namespace BrasaNo.ViewModel.Application
{
    public class SplashPageViewModel
        : ViewModelBase
    {
        /// <summary>
        /// The store is forwarded unchanged to the base constructor; nothing is stored here.
        /// </summary>
        public SplashPageViewModel(
            IStore<AppState> store)
            : base(store)
        {
        }
    }
}
