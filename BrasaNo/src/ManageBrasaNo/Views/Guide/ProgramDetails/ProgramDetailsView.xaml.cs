/*
 * Shows a program's details as a Xamarin.Forms content view, with bindable properties for a search
 * command, status bar height and poster size. When the binding context becomes a
 * ProgramDetailsViewModel, the view gives that view model callbacks that set the poster and
 * channel images on the main thread. Each size allocation recomputes the poster width and height.
 * A failed poster load clears the view model's program URL.
 */
using Logger = BrasaNo.Common.Logger;
using BrasaNo.Common;
using BrasaNo.ViewModel.Guide.ProgramDetails;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ManageBrasaNo.Views.Guide.ProgramDetails
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProgramDetailsView : ContentView
    {
        /// <summary>
        /// Defaults to null, and the change callback is empty, so setting the command only stores
        /// it.
        /// </summary>
        public static readonly BindableProperty SearchCommandProperty = BindableProperty.Create(nameof(SearchCommand), typeof(System.Windows.Input.ICommand), typeof(ProgramDetailsView), null, propertyChanged: (bindable, value, newValue) => {
                }
            );

        public static readonly BindableProperty StatusBarHeightProperty = BindableProperty.Create(nameof(StatusBarHeight), typeof(double), typeof(ProgramDetailsView), 0.0);
        /// <summary>
        /// PosterWidth and PosterHeight start at 0.0 and are rewritten by OnSizeAllocated on each
        /// layout pass.
        /// </summary>
        public static readonly BindableProperty PosterWidthProperty = BindableProperty.Create(nameof(PosterWidth), typeof(double), typeof(ProgramDetailsView), 0.0);
        public static readonly BindableProperty PosterHeightProperty = BindableProperty.Create(nameof(PosterHeight), typeof(double), typeof(ProgramDetailsView), 0.0);

        public ProgramDetailsView()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // A null context or any other type assigns no callbacks.
            if (BindingContext is ProgramDetailsViewModel viewModel)
            {
                viewModel.SetPosterUrl = (url, largeUrl) =>
                {
                    // The view model may call these callbacks from any thread, so the image source
                    // is set on the main thread. The task is not awaited, so the callback returns
                    // before the image changes.
                    Device.InvokeOnMainThreadAsync(() =>
                                    {
                                        this.PosterImg.Source = ImageSource.FromUri(url);
                                    }
                    );
                };

                viewModel.SetChannelUrl = (url) =>
                {
                    Device.InvokeOnMainThreadAsync(() =>
                    {
                        this.ChannelImg.Source = ImageSource.FromUri(url);
                    }
                    );
                };
            }
        }

        public System.Windows.Input.ICommand SearchCommand
        {
            get { return (System.Windows.Input.ICommand)GetValue(SearchCommandProperty); }
            set { SetValue(SearchCommandProperty, value); }
        }

        public double StatusBarHeight
        {
            get { return (double)GetValue(StatusBarHeightProperty); }
            set { SetValue(StatusBarHeightProperty, value); }
        }

        public double PosterWidth
        {
            get { return (double)GetValue(PosterWidthProperty); }
            set { SetValue(PosterWidthProperty, value); }
        }

        public double PosterHeight
        {
            get { return (double)GetValue(PosterHeightProperty); }
            set { SetValue(PosterHeightProperty, value); }
        }


        protected override void OnSizeAllocated(double width, double height)
        {
            // Errors from base layout or property updates are logged and swallowed rather than
            // thrown out of the layout pass.
            try
            {
                base.OnSizeAllocated(width, height);
                PosterWidth = width;
                // Three quarters of the width, capped at 40% of the height. For example, width 400
                // and height 1000 give min(300, 400) = 300, while height 600 gives min(300, 240) =
                // 240.
                this.PosterHeight = System.Math.Min(width * 3.0 / 4.0, height * 0.4);
            }
            catch (System.Exception e)
            {
                Logger.Output.WriteLine(e);
            }
        }

        private void PosterImg_Error(object sender, FFImageLoading.Forms.CachedImageEvents.ErrorEventArgs e)
        {
            try
            {
                // If the sender is not a CachedImage, the cast yields null and reading Source
                // throws, which the catch below logs.
                var uriSource = (sender as FFImageLoading.Forms.CachedImage).Source as UriImageSource;
                if (uriSource != null)
                {
                    var viewModel = this.BindingContext as ProgramDetailsViewModel;
                    if (viewModel != null)
                    {
                        // Reached only when the failing source was a URI and the context is a
                        // ProgramDetailsViewModel.
                        viewModel.ProgramUrl.Value = null;
                    }
                }
            }
            catch(System.Exception ex)
            {
                Logger.Output.WriteLine("For You Cached Image Fix Failure: {0}", ex.Message);
            }
        }

        private void PosterImg_Finish(object sender, FFImageLoading.Forms.CachedImageEvents.FinishEventArgs e)
        {
        }

        private void PosterImg_Success(object sender, FFImageLoading.Forms.CachedImageEvents.SuccessEventArgs e)
        {
        }
    }
}
