/*
 * Shows a grid of recordings whose column count and poster height follow the display's orientation
 * and whether the view model reports a tablet. Appearing subscribes to an app-resume message,
 * marks the view model visible, loads the collection once and sets the title, and Disappearing
 * undoes the subscription and visibility. Size changes and resume messages both rebuild the layout
 * through SetLayout, which uses the width stored by OnSizeAllocated. Taps are passed to the view
 * model's command.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BrasaNo.ViewModel.Recordings;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.Base;
using BrasaNo.Common.Logger;

namespace BrasaNo.Views.Recordings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RecordingCollectionPage: BrasaNoBasePage
    {
        public RecordingCollectionPage()
        {
            InitializeComponent();
            
            Logger = new CloudLogger<RecordingCollectionPage>();
            // Starts with the phone column count until SetLayout picks the real one.
            RecordingsGrid.ItemsLayout = new GridItemsLayout(PhoneColumns, ItemsLayoutOrientation.Vertical);
        }
        private ILogger Logger;
        RecordingCollectionModel collection;
        private async void BrasaNoBasePage_Appearing(object sender, EventArgs e)
        {
            try
            {
                // Resuming reruns SetLayout so the grid matches the display as it is now.
                MessagingCenter.Subscribe <ManageBrasaNo.App>(this, "AppOnResume", app =>
                {
                    SetLayout();
                });

                if (BindingContext is RecordingCollectionViewModel vm)
                {
                    vm.Visible = true;

                    // The loaded collection is kept in a field, so later appearances reuse it
                    // instead of loading again.
                    if (collection == null)
                    collection = await vm.SetRecordingCollection();

                    PageTitle = collection?.Name;
                }

                SetLayout();
            }
            catch (Exception exp)
            {
                Logger.Log(EventType.Error, "Recording Setup Failure: {0}", exp.Message);
            }
        }
        private void BrasaNoBasePage_Disappearing(object sender, EventArgs e)
        {
            try
            {
                // Pairs with the Subscribe in Appearing, so the page holds at most one resume
                // subscription at a time.
                MessagingCenter.Unsubscribe<ManageBrasaNo.App>(this, "AppOnResume");

                if (BindingContext is RecordingCollectionViewModel vm)
                    vm.Visible = false;
            }
            catch (Exception exp)
            {
                Logger.Log(EventType.Error, "Recording Setup Failure: {0}", exp.Message);
            }
        }

        void TapGestureRecognizer_Tapped(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The tap is ignored unless the event args, binding context and parameter all have
                // the expected types.
                if (e is TappedEventArgs tapped)
                    if (BindingContext is RecordingCollectionViewModel vm)
                        if (tapped.Parameter is RecordingModel model)
                            vm.ItemTappedCommand.Execute(model);
            }
            catch (Exception exp)
            {
                Logger.Log(EventType.Error, "Recording Tapped Failure: {0}", exp.Message);
            }
        }

        const int PhoneColumns = 2;
        const int TabletColumns = 3;

        public static readonly BindableProperty PosterHeightProperty = BindableProperty.Create(
            "PosterHeight",
            typeof(double),
            typeof(RecordingCollectionPage),
            null,
            BindingMode.OneWay,
            null,
            null
        );
 
        public double PosterHeight
        {
            get
            {
                return (double)GetValue(PosterHeightProperty);
            }
            set
            {
                SetValue(PosterHeightProperty, value);
            }
        }

        private double width;
        private double height;

        protected override void OnSizeAllocated(double width, double height)
        {
            try
            {
                base.OnSizeAllocated(width, height);

                // Layout is rebuilt only when the size really changes, and the stored width feeds
                // the poster height in SetLayout.
                if (this.width != width || this.height != height)
                {
                    this.width = width;
                    this.height = height;

                    SetLayout();
                }
            }
            catch (Exception exp)
            {
                Output.WriteLine(exp);
            }
        }

        private void SetLayout()
        {
            var display = Xamarin.Essentials.DeviceDisplay.MainDisplayInfo;

            var landscapeMultiplier = 1;

            // A square display counts as landscape and also doubles the columns.
            if (display.Width >= display.Height)
            {
                landscapeMultiplier = 2;
            }

            int columns;

            // A missing view model or a null IsTablet falls back to the phone layout.
            var isTablet = (BindingContext as RecordingCollectionViewModel)?.IsTablet?.Value;

            if (isTablet ?? false)
            {
                columns = TabletColumns * landscapeMultiplier;
            }
            else
            {
                columns = PhoneColumns * landscapeMultiplier;
            }

            // Takes 20 units per column from the width, then uses three quarters of each column's
            // share, for example width 400 with 2 columns gives (400 - 40) / 2 * 0.75 = 135.
            PosterHeight = ((width - (20 * columns)) / columns * (3.0 / 4.0));

            RecordingsGrid.ItemsLayout = new GridItemsLayout(columns, ItemsLayoutOrientation.Vertical);
        }
    }
}
