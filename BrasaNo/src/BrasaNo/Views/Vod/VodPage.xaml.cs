/*
 * VOD grid page code-behind: it picks a column count from display orientation, derives poster
 * height from the page width, and forwards taps to commands on a VodViewModel binding context.
 * Appearing marks the view model visible, loads its data and subscribes to the app-resume message,
 * while disappearing clears the flag and drops the subscription. Size changes and resume messages
 * both lead to SetLayout, which rewrites PosterHeight and the grid's ItemsLayout.
 */
using System;
using FFImageLoading.Forms;
using ManageBrasaNo;
using BrasaNo.Base;
using BrasaNo.ViewModel.Vod;
using BrasaNo.Common.Logger;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Vod
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VodPage : BrasaNoBasePage
    {
        ILogger Logger;
        public static readonly BindableProperty PosterHeightProperty = BindableProperty.Create("PosterHeight", typeof(double), typeof(BrasaNo.Views.Recordings.RecordingCollectionPage));
        /// <summary>
        /// Written by SetLayout each time the layout is recomputed.
        /// </summary>
        public double PosterHeight
        {
            get { return (double)GetValue(PosterHeightProperty); }
            set { SetValue(PosterHeightProperty, value); }
        }

        const int PhoneColumns = 3;
        const int TabletColumns = 4;
        /// <summary>
        /// Last size seen by OnSizeAllocated; SetLayout reads width, so it reflects the most recent
        /// allocation.
        /// </summary>
        double width = 0;
        double height = 0;

        public VodPage()
        {
            InitializeComponent();
            Logger = new CloudLogger<VodPage>();
            // Phone column count applies until the first size allocation replaces this layout.
            VodGrid.ItemsLayout = new GridItemsLayout(PhoneColumns, ItemsLayoutOrientation.Vertical);
        }

        async void Vod_Appearing(object sender, EventArgs e)
        {
            try
            {
                // Recomputes the layout on app resume; the matching Unsubscribe in
                // Vod_Disappearing keeps a hidden page from relaying out.
                MessagingCenter.Subscribe<App>(this, "AppOnResume", (app) =>
                {
                    SetLayout();
                });

                if (BindingContext is VodViewModel viewModel)
                {
                    // Visible is set before the load is awaited; because the handler is async
                    // void, a failure inside GetVodData is only logged by the catch below.
                    viewModel.Visible = true;
                    await viewModel.GetVodData(false);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(EventType.Error, "VOD Setup Failure: {0}", ex.Message);
            }
        }

        void Vod_Disappearing(object sender, EventArgs e)
        {
            try
            {
                // Pairs with the Subscribe in Vod_Appearing, so each appearance holds at most one
                // subscription.
                MessagingCenter.Unsubscribe<App>(this, "AppOnResume");

                if (BindingContext is VodViewModel viewModel)
                {
                    viewModel.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(EventType.Error, "VOD Setup Failure: {0}", ex.Message);
            }
        }

        void CachedImage_Error(object sender, FFImageLoading.Forms.CachedImageEvents.ErrorEventArgs e)
        {
            try
            {
                CachedImage image = sender as CachedImage;
                if (image.Source is UriImageSource uriImageSource)
                {
                    var viewModel = BindingContext as VodViewModel;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(EventType.Error, "For You Cached Image Fix Failure: {0}", ex.Message);
            }
        }


        void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            try
            {
                if (e is TappedEventArgs gestureRecognizer)
                {
                    if (BindingContext is VodViewModel viewModel && gestureRecognizer != null)
                    {
                        // A plain item goes straight to ItemTappedCommand; any other parameter
                        // type is ignored.
                        if (gestureRecognizer.Parameter is VodItem item)
                        {
                            viewModel.ItemTappedCommand.Execute(item);
                        }
                        else if (gestureRecognizer.Parameter is VodCollection collection)
                        {
                            // A collection that has assets opens its Asset as an item; otherwise
                            // the whole collection goes to GroupTappedCommand.
                            if (collection.HasAssets)
                            {
                                viewModel.ItemTappedCommand.Execute(collection.Asset);
                            }
                            else
                            {
                                viewModel.GroupTappedCommand.Execute(collection);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(EventType.Error, "VOD Tapped Failure: {0}", ex.Message);
            }
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            try
            {
                base.OnSizeAllocated(width, height);

                // SetLayout runs only when the size actually changes, so repeated allocations of
                // the same size leave the grid's ItemsLayout alone.
                if (this.width != width || this.height != height)
                {
                    this.width = width;
                    this.height = height;

                    SetLayout();
                }
            }
            catch (Exception ex)
            {
                Output.WriteLine(ex);
            }
        }

        void SetLayout()
        {
            var idiom = 0;
            // Orientation comes from the main display, while the poster width below comes from
            // this page's allocated width.
            var info = DeviceDisplay.MainDisplayInfo;
            var landscapeMultiplier = 1;
            if (info.Width >= info.Height)
            {
                landscapeMultiplier = 2;
            }

            // With idiom at 0 this uses PhoneColumns: 3 in portrait, 6 when the display is at
            // least as wide as it is tall.
            var columns = (idiom != 0 ? TabletColumns : PhoneColumns) * landscapeMultiplier;

            // Subtracts 20 units per column, splits the rest evenly and applies a 3:2
            // height-to-width ratio, e.g. width 390 with 3 columns gives (390 - 60) / 3 = 110,
            // then 110 * 3 / 2 = 165.
            PosterHeight = (((width - (20 * columns)) / columns) * 3 / 2);

            // Grid
            VodGrid.ItemsLayout = new GridItemsLayout(columns, ItemsLayoutOrientation.Vertical);
        }
    }
}
