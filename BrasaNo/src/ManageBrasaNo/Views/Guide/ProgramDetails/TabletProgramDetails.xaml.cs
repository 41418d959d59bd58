/*
 * Code-behind for a tablet program-details page. It clears the back-button title, reports the
 * status bar height through a one-way-to-source property, and turns off the master-detail swipe
 * gesture while the page is shown.
 */
using BrasaNo.Base;
using BrasaNo.Common.Interfaces;
using Xamarin.Forms;
using BrasaNo.Views.AppNavigation;

namespace ManageBrasaNo.Views.Guide.ProgramDetails
{
    public partial class TabletProgramDetails : BrasaNoBasePage
	{
		/// <summary>
		/// OneWayToSource pushes the height set here out to the bound source rather than reading it
		/// from there.
		/// </summary>
		public static readonly BindableProperty StatusBarHeightProperty =BindableProperty.Create("StatusBarHeight",typeof(double),typeof(ProgramDetailsPage),null,BindingMode.OneWayToSource);
		private bool _ExistingSwipeValue;

		public double StatusBarHeight
		{
			get => (double)GetValue(StatusBarHeightProperty);
			set => SetValue(StatusBarHeightProperty, value);
		}

		public TabletProgramDetails ()
        {
			InitializeComponent();
			NavigationPage.SetBackButtonTitle(this, "");
		}

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
			StatusBarHeight = Device.RuntimePlatform == Device.iOS ? DependencyService.Get<IStatusBar>().GetHeight() : DependencyService.Get<IStatusBar>().GetHeight();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The saved flag is what OnDisappearing restores, so swiping returns to its earlier
            // state when the page leaves.
            _ExistingSwipeValue = TVsMasterDetailPage.SwipeGestureEnabled;
            TVsMasterDetailPage.SwipeGestureEnabled = false;
            StatusBarHeight = Device.RuntimePlatform == Device.iOS
                ? DependencyService.Get<IStatusBar>().GetHeight()
                : DependencyService.Get<IStatusBar>().GetHeight();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            TVsMasterDetailPage.SwipeGestureEnabled = _ExistingSwipeValue;
        }
    }
}
