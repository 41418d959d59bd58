/*
 * Acts as the app's master-detail shell. The constructor stores each new instance in a static
 * property so the static SwipeGestureEnabled can reach it. OnAppearing pushes the title grid below
 * the status bar. Detail changes turn off the swipe gesture on the phone guide pages. Once the
 * bound view model reports a loaded account, the menu item for the chosen startup page is looked
 * up and its command executed.
 */
namespace BrasaNo.Views.AppNavigation
{
    using System;
    using System.Linq;
    using BrasaNo.Common;

    using ManageBrasaNo.Views.Guide;
    using BrasaNo.Common.Interfaces;
    using BrasaNo.ViewModel.Application;

    using Reactive.Bindings.Extensions;

    using Xamarin.Forms;

    public partial class TVsMasterDetailPage : MasterDetailPage
    {
        /// <summary>
        /// Holds the most recently constructed instance; SwipeGestureEnabled dereferences it, so
        /// that property needs a page to have been built first.
        /// </summary>
        private static TVsMasterDetailPage Static { get; set; }

        public static bool SwipeGestureEnabled
        {
            get => Static.IsGestureEnabled;

            set => Static.IsGestureEnabled = value;
        }

        public bool IsTablet { get; }

        public TVsMasterDetailPage()
        {
            Static = this;

            this.IsTablet = ManageBrasaNo.App.IsValidTablet;

            this.InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The status bar height from the platform service becomes the top padding; left, right
            // and bottom padding keep their current values.
            var height = DependencyService.Get<IStatusBar>().GetHeight();

            this.TitleGrid.Padding = new Thickness(
                this.TitleGrid.Padding.Left,
                height,
                this.TitleGrid.Padding.Right,
                this.TitleGrid.Padding.Bottom);
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == nameof(this.Detail))
            {
                if (this.Detail is NavigationPage navigationPage)
                {
                    // The gesture is off when the navigation root is either guide page and on for
                    // any other root; a detail that isn't a NavigationPage leaves the setting as
                    // it was.
                    this.IsGestureEnabled = !(navigationPage.RootPage is PhoneGuidePage) && !(navigationPage.RootPage is PhoneChannelGuidePage);
                }
            }
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (this.BindingContext is MasterDetailViewModel viewModel)
            {
                // Values are delivered on the UI dispatcher because OnAccountLoaded touches views,
                // and the subscription is disposed along with the view model's disposables.
                viewModel.AccountLoaded.ObserveOnUIDispatcher()
                    .Subscribe(this.OnAccountLoaded)
                    .AddTo(viewModel.Disposables);
            }
        }

        private void OnAccountLoaded(bool accountLoaded)
        {
            if (!accountLoaded || !(this.BindingContext is MasterDetailViewModel viewModel))
            {
                return;
            }

            // The start page's menu entry is found by a part of its title; what a tablet, or an
            // account without set-top boxes, can't open falls back to the guide.
            var title = viewModel.StartupPage.Value switch
            {
                StartupPage.DigitalTV when !this.IsTablet && viewModel.HasSetTopBoxes.Value => "Remote",
                StartupPage.Favorites when !this.IsTablet => "Channel",
                StartupPage.CurrentlyWatching when !this.IsTablet && viewModel.HasSetTopBoxes.Value => "Currently",
                StartupPage.Recordings => "Recordings",
                StartupPage.Search => "Search",
                StartupPage.WhatsHot => "What",
                StartupPage.Settings => "Settings",
                StartupPage.WhatsNew => "For",
                StartupPage.VideoOnDemand => "Demand",
                _ => "Guide"
            };
            // Matching is by substring and the first hit wins, so "What" selects any item whose
            // title contains it; when nothing matches or the command can't execute, no page is
            // opened.
            var item = this.ItemStack.Children.OfType<MasterDetailItemView>().FirstOrDefault(i => i.Title?.Contains(title) == true);
            if (item?.Command?.CanExecute(null) == true)
            {
                item.Command.Execute(null);
            }
        }
    }
}
