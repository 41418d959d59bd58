using Logger = BrasaNo.Common.Logger;
using System;
using FFImageLoading.Forms;
using BrasaNo.Common;
using BrasaNo.ViewModel.Guide.ProgramDetails;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ManageBrasaNo.Views.Search
{
    public partial class VodDetailsView : ContentView
    {
        /// <summary>
        /// Last poster address applied, compared against to avoid reloading the same image.
        /// </summary>
        private string _posterUrl;

        public static readonly BindableProperty PosterWidthProperty =
        BindableProperty.Create(
            propertyName: nameof(PosterWidth),
            returnType: typeof(double),
            declaringType: typeof(VodDetailsView),
            defaultValue: 0.0);

        public VodDetailsView()
        {
            InitializeComponent();
        }
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            var theBindingContext = BindingContext;

            switch (theBindingContext)
            {
                case VodProgramDetailsViewModel viewModel:
                    // The view model calls this to push new addresses, and the image source is set
                    // on the main thread because the callback's thread isn't known.
                    viewModel.SetPosterUrl = (url) =>
                    {
                        if (url.OriginalString != _posterUrl)
                        {
                            Device.InvokeOnMainThreadAsync(() =>
                            {
                                PosterImg.Source = ImageSource.FromUri(url);
                            });
                        }
                        _posterUrl = url.ToString();
                    };
                    // Applies the address already held when the context is set; an empty value is
                    // skipped because constructing a Uri from it would throw.
                    if (viewModel.PosterUrl.Value != _posterUrl &&
                        !string.IsNullOrEmpty(viewModel.PosterUrl.Value))
                    {
                        Device.InvokeOnMainThreadAsync(() =>
                        {
                            PosterImg.Source = ImageSource.FromUri(new Uri(viewModel.PosterUrl.Value));
                        });
                        // Recorded right away, before the dispatched update runs, so a repeat
                        // address arriving meanwhile is not loaded twice.
                        _posterUrl = viewModel.PosterUrl.Value;
                    }
                    break;
            }
        }

        public double PosterWidth
        {
            get { return (double)GetValue(PosterWidthProperty); }
            set { SetValue(PosterWidthProperty, value); }
        }

        private void PosterImg_Error(object sender, FFImageLoading.Forms.CachedImageEvents.ErrorEventArgs e)
        {
            try
            {
                // Only a failed web load clears the view model's address; other source kinds leave
                // it untouched.
                if ((sender as CachedImage).Source is UriImageSource)
                {
                    if (BindingContext is VodProgramDetailsViewModel vm)
                    {
                        vm.PosterUrl.Value = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed so an image event handler cannot throw.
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
