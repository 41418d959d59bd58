/*
 * Drives a grid page that lists the entries of one video-on-demand collection and sizes its
 * posters to the screen. When the page appears, it subscribes to the app's resume message, takes
 * the collection from the view model on the first appearance only, asks the view model to load its
 * data and shows the collection's title. When the page disappears, it unsubscribes and marks the
 * view model not visible. Taps go to the view model's commands. Size changes and resumes both call
 * SetLayout, which reads the stored width to set the column count and the poster height.
 */
using BrasaNo.Base;
using BrasaNo.Common.Logger;
using BrasaNo.ViewModel.Vod;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrasaNo.Views.Vod
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VodCollectionPage : BrasaNoBasePage
    {
        private ILogger Logger;
        /// <summary>
        /// Filled on the first appearance and kept, so later appearances reload data for the same
        /// collection instead of popping another one.
        /// </summary>
        private VodCollection vodCollection;

        private const int PhoneColumns = 3;
        private const int TabletColumns = 4;

        public static readonly BindableProperty PosterHeightProperty =
            BindableProperty.Create(
                nameof(PosterHeight),
                typeof(double),
                typeof(BrasaNo.Views.Recordings.RecordingCollectionPage),
                defaultBindingMode: BindingMode.TwoWay);

        public double PosterHeight
        {
            get => (double)GetValue(PosterHeightProperty);
            set => SetValue(PosterHeightProperty, value);
        }

        public VodCollectionPage()
        {
            InitializeComponent();

            Logger = new CloudLogger<VodCollectionPage>();

            // Starts with three columns until the first size allocation runs SetLayout.
            VodGrid.ItemsLayout = new GridItemsLayout(PhoneColumns, ItemsLayoutOrientation.Vertical);
        }

        private async void VodCollectionPage_Appearing(object sender, EventArgs e)
        {
            try
            {
                // Paired with the Unsubscribe in Disappearing. On resume, SetLayout reuses the
                // last stored width but reads the display orientation again.
                MessagingCenter.Subscribe<ManageBrasaNo.App>(this, "AppOnResume", (app) =>
                {
                    SetLayout();
                });

                if (this.BindingContext is VodCollectionViewModel viewModel)
                {
                    viewModel.Visible = true;
                    if (vodCollection == null)
                    {
                        vodCollection = await viewModel.PopVodCollection();
                    }
                    await viewModel.GetVodData(vodCollection, false);
                    // The title becomes null if PopVodCollection returned null.
                    this.PageTitle = vodCollection?.CategoryTitle;
                }
            }
            catch(Exception ex)
            {
                // Only the message is logged, and the page stays open after a failure.
                Logger.Log(EventType.Error, "VOD Setup Failure: {0}", ex.Message);
            }
        }

        private void VodCollectionPage_Disappearing(object sender, EventArgs e)
        {
            try
            {
                MessagingCenter.Unsubscribe<ManageBrasaNo.App>(this, "AppOnResume");
                if (this.BindingContext is VodCollectionViewModel viewModel)
                {
                    viewModel.Visible = false;
                }
            }
            catch(Exception ex)
            {
                Logger.Log(EventType.Error, "VOD Setup Failure: {0}", ex.Message);
            }
        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            try
            {
                if(e is TappedEventArgs ea)
                {
                    if(this.BindingContext is VodCollectionViewModel viewModel)
                    {
                        // A plain item is opened directly. A collection that has assets opens its
                        // Asset as an item, and any other collection goes to the group command.
                        if(ea.Parameter is VodItem vodItem)
                        {
                            viewModel.ItemTappedCommand.Execute(vodItem);
                        }
                        else if(ea.Parameter is VodCollection vodCollection)
                        {
                            if(vodCollection.HasAssets)
                            {
                                viewModel.ItemTappedCommand.Execute(vodCollection.Asset);
                            }
                            else
                            {
                                viewModel.GroupTappedCommand.Execute(vodCollection);
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                Logger.Log(EventType.Error, "VOD Tapped Failure: {0}", ex.Message);
            }
        }

        /// <summary>
        /// The last allocated size, kept so that unchanged allocations are skipped and SetLayout
        /// can use the width.
        /// </summary>
        private double width;
        private double height;

        protected override void OnSizeAllocated(double width, double height)
        {
            try
            {
                base.OnSizeAllocated(width, height);
                if (this.width != width || this.height != height)
                {
                    this.width = width;
                    this.height = height;

                    SetLayout();
                }
            }
            catch(Exception ex)
            {
                // Failures here go to Output, not to the cloud logger.
                Output.WriteLine(ex);
            }
        }

        private void SetLayout()
        {
            var isTablet = false;
            var display = DeviceDisplay.MainDisplayInfo;

            int overallMultiplier = 1;

            // Landscape doubles the column count.
            if(display.Width >= display.Height)
            {
                overallMultiplier = 2;
            }

            // With isTablet set to false here, this gives 3 columns in portrait and 6 in
            // landscape.
            int columns = (isTablet ? TabletColumns : PhoneColumns) * overallMultiplier;

            // Takes 20 units of spacing per column and makes each poster 1.5 times as tall as its
            // width. For example, width 390 with 3 columns gives (390 - 60) / 3 * 1.5 = 165.
            PosterHeight = (width - (20 * columns)) / columns * 3.0 / 2.0;

            VodGrid.ItemsLayout = new GridItemsLayout(columns, ItemsLayoutOrientation.Vertical);
        }
    }
}
