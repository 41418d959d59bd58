/*
 * Keeps a bindable StatusBarHeight in step with the height reported by the IStatusBar dependency
 * service, refreshing it on each size allocation and each time the page appears. While the page is
 * shown it turns off the master-detail swipe gesture. It saves the previous setting in OnAppearing
 * and restores it in OnDisappearing, so the two are expected to run in pairs.
 */
using System.Runtime.CompilerServices;
using ManageBrasaNo.Cells;
using BrasaNo.Base;
using BrasaNo.Cells;
using BrasaNo.ViewModel.Guide.ProgramDetails;
using BrasaNo.Views.AppNavigation;
using Reactive.Bindings;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BrasaNo.Common.Interfaces;

namespace ManageBrasaNo.Views.Guide.ProgramDetails
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProgramDetailsPage : BrasaNoBasePage
    {
        #region Public Fields

        /// <summary>
        /// Two-way, so XAML or view-model bindings can read the height that the code-behind writes
        /// on size allocation and on appearing.
        /// </summary>
        public static readonly BindableProperty StatusBarHeightProperty = BindableProperty.Create("StatusBarHeight", typeof(double), typeof(ProgramDetailsPage), null, BindingMode.TwoWay, propertyChanged: default(BindableProperty.BindingPropertyChangedDelegate));

        #endregion Public Fields

        #region Public Constructors

        public ProgramDetailsPage()
        {
            InitializeComponent();


            // Empty title for the back button that pages pushed above this one display.
            NavigationPage.SetBackButtonTitle(this, "");
        }

        #endregion Public Constructors


        #region Protected Methods

        protected override void OnSizeAllocated(double width, double height)
        {

            base.OnSizeAllocated(width, height);

            // Recomputed on every size allocation, so anything bound to StatusBarHeight follows
            // the current value after a layout change.
            this.StatusBarHeight = Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS
                ? DependencyService.Get<IStatusBar>().GetHeight()
                : DependencyService.Get<IStatusBar>().GetHeight();
        }


        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Saved before disabling, so OnDisappearing restores whatever the master-detail page
            // had rather than forcing swipe back on.
            _ExistingSwipeValue = TVsMasterDetailPage.SwipeGestureEnabled;
            TVsMasterDetailPage.SwipeGestureEnabled = false;

            this.StatusBarHeight = Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS
                ? DependencyService.Get<IStatusBar>().GetHeight()
                : DependencyService.Get<IStatusBar>().GetHeight();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            TVsMasterDetailPage.SwipeGestureEnabled = _ExistingSwipeValue;
        }


        #endregion Protected Methods

        #region Private Fields

        /// <summary>
        /// Set only in OnAppearing; OnDisappearing restores from it.
        /// </summary>
        private bool _ExistingSwipeValue;

        #endregion Private Fields

        #region Properties

        public double StatusBarHeight
        {
            get { return (double)GetValue(StatusBarHeightProperty); }
            set { SetValue(StatusBarHeightProperty, value); }
        }

        #endregion Properties
    }
}
