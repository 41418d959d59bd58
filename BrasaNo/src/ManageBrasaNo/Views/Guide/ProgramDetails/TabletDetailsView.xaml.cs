/*
 * Shows a program's poster and channel logo in a tablet layout whose poster area is sized to a
 * 21:9 banner. When the binding context becomes a ProgramDetailsViewModel, the view installs
 * callbacks on it. The poster callback shows the small poster as a placeholder right away, then
 * preloads the large poster, or the small one if there is no large one, through FFImageLoading. On
 * success it swaps that image in; on error it falls back to a smaller image. Every image change is
 * posted to the main thread, and the large-poster event handlers toggle the ShowSmallImage and
 * ShowLargeImage flags.
 */
using Logger = BrasaNo.Common.Logger;
using FFImageLoading;
using FFImageLoading.Forms;
using ManageBrasaNo.Views;
using BrasaNo.Common;
using BrasaNo.ViewModel.Guide.ProgramDetails;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Windows.Input;

namespace ManageBrasaNo.Views.Guide.ProgramDetails
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TabletDetailsView : ContentView
    {
        /// <summary>
        /// Holds the URLs from the latest SetPosterUrl call. The queued lambdas read these fields
        /// when they run, not when they are created, so a later call can change what an earlier
        /// load's handlers display.
        /// </summary>
        private Uri _PosterUrl;
        private Uri _LargePosterUrl;
        private bool _LargeImageSet = false;

        /// <summary>
        /// Each property below reads and writes its value through GetValue and SetValue on its
        /// static field, so XAML bindings and the code-behind share one value.
        /// </summary>
        public static readonly BindableProperty SearchCommandProperty = BindableProperty.Create(propertyName: "SearchCommand", returnType: typeof(ICommand), declaringType: typeof(TabletDetailsView), defaultValue: default(ICommand));
        public static readonly BindableProperty StatusBarHeightProperty = BindableProperty.Create(propertyName: "StatusBarHeight", returnType: typeof(double), declaringType: typeof(TabletDetailsView), defaultValue: default(double));
        public static readonly BindableProperty PosterWidthProperty = BindableProperty.Create(propertyName: "PosterWidth", returnType: typeof(double), declaringType: typeof(TabletDetailsView), defaultValue: default(double));
        public static readonly BindableProperty PosterHeightProperty = BindableProperty.Create(propertyName: "PosterHeight", returnType: typeof(double), declaringType: typeof(TabletDetailsView), defaultValue: default(double));
        public ICommand SearchCommand
        {
            get { return (ICommand)GetValue(SearchCommandProperty); }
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
        /// <summary>
        /// Both flags default to false, but the constructor sets them to true.
        /// </summary>
        public static readonly BindableProperty ShowSmallImageProperty = BindableProperty.Create(propertyName: "ShowSmallImage", returnType: typeof(bool), declaringType: typeof(TabletDetailsView), defaultValue: default(bool));
        public static readonly BindableProperty ShowLargeImageProperty = BindableProperty.Create(propertyName: "ShowLargeImage", returnType: typeof(bool), declaringType: typeof(TabletDetailsView), defaultValue: default(bool));
        public bool ShowSmallImage
        {
            get { return (bool)GetValue(ShowSmallImageProperty); }
            set { SetValue(ShowSmallImageProperty, value); }
        }
        public bool ShowLargeImage
        {
            get { return (bool)GetValue(ShowLargeImageProperty); }
            set { SetValue(ShowLargeImageProperty, value); }
        }

        public TabletDetailsView()
        {
            InitializeComponent();
            // Both images start visible until a large-poster success or error handler picks one.
            ShowLargeImage = true;
            ShowSmallImage = true;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Only a ProgramDetailsViewModel receives the callbacks. Each new context of that type
            // gets fresh delegates, which it can call from any thread.
            if (BindingContext is ProgramDetailsViewModel bindingContext)
            {
                bindingContext.SetPosterUrl = (poster, largePoster) => 
                {
                    _PosterUrl = poster;
                    _LargePosterUrl = largePoster;

                    // The placeholder update is not awaited, so the preload below starts without
                    // waiting for it.
                    Device.InvokeOnMainThreadAsync(() =>
                    {
                        //Finally, we set the small image as the poster
                        this.PosterImg.LoadingPlaceholder = ImageSource.FromUri(_PosterUrl);
                    });



                    // Loads the large URL when present, otherwise the small one, at high priority
                    // into every cache, which keeps it for five days. When the large URL is null,
                    // the small URL must be non-null, because AbsoluteUri is read from it.
                    ImageService.Instance.LoadUrl(_LargePosterUrl != null ? _LargePosterUrl.AbsoluteUri : _PosterUrl.AbsoluteUri, TimeSpan.FromDays(5))
                        .WithPriority(FFImageLoading.Work.LoadingPriority.High)
                        .WithCache(FFImageLoading.Cache.CacheType.All)
                        //Add the finished loading result to the UI, but on the main thread
                        .Success((imageInfo, loadingResult) =>
                        {
                            Device.InvokeOnMainThreadAsync(() =>
                            {
                                // The same URL chosen for the preload is assigned, so the control
                                // can serve the image that was just cached.
                                this.PosterImg.Source = ImageSource.FromUri(_LargePosterUrl != null ? _LargePosterUrl : _PosterUrl);
                            });
                        })
                        .Error(exception =>
                        {
                            //Finally, we set the small image as the poster
                            Device.InvokeOnMainThreadAsync(() =>
                            {
                                // If a large URL failed, fall back to the small poster. If the
                                // small one was the URL that failed, use the embedded default
                                // banner.
                                if (_LargePosterUrl != null) { this.PosterImg.Source = ImageSource.FromUri(_PosterUrl); }
                                else { this.PosterImg.Source = ImageSource.FromResource("defaultBannerDark.png"); }
                            });
                        })
                        .Preload();

                    

                };
                // The channel logo URL is applied as given on the main thread, with no fallback.
                bindingContext.SetChannelUrl = (url) =>
                {
                    Device.InvokeOnMainThreadAsync(() =>
                    {
                        this.ChannelImg.Source = ImageSource.FromUri(url);
                    });
                };


            }

            }

        protected override void OnSizeAllocated(double width, double height)
        {
            try
            {
                base.OnSizeAllocated(width, height);

                PosterWidth = width;
                // Keeps a 21:9 ratio. For example, a width of 840 gives a height of 840 × 9 / 21 =
                // 360.
                PosterHeight = (width * 9.0 / 21.0);
            }
            catch (Exception e)
            {
                // Layout exceptions are logged and swallowed, so sizing problems never crash the
                // page.
                BrasaNo.Common.Logger.Output.WriteLine(e);
            }
        }


        private void PosterImg_Error(object sender, CachedImageEvents.ErrorEventArgs e)
        {
            try
            {
                var uriSrc = (sender as CachedImage).Source as UriImageSource;
                if (uriSrc != null)
                {
                    if (uriSrc.Uri.PathAndQuery.Contains("&large=1"))
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Output.WriteLine("For You Cached Image Fix Failure: {0}", ex.Message);
            }
        }

        private void PosterImgLrg_Error(object sender, CachedImageEvents.ErrorEventArgs e)
        {
            try
            {
                // The flags switch to the small image before the source check, so they change even
                // when the source is not a URI.
                ShowSmallImage = true;
                ShowLargeImage = false;
                var uriSrc = (sender as CachedImage).Source as UriImageSource;
                if (uriSrc != null)
                {
                    // Clearing ProgramUrlLarge in the view model stops bindings from pointing at
                    // the failed large URL.
                    if (BindingContext is ProgramDetailsViewModel viewModel)
                        viewModel.ProgramUrlLarge.Value = null;
                }
            }
            catch (Exception ex)
            {
                Logger.Output.WriteLine("For You Cached Image Fix Failure: {0}", ex.Message);
            }
        }

        private void PosterImg_Success(object sender, CachedImageEvents.SuccessEventArgs e)
        {
        }
        
        private void PosterImgLrg_Success(object sender, CachedImageEvents.SuccessEventArgs e)
        {
            // After the large poster loads, the small one is hidden and the large one shown.
            ShowSmallImage = false;
            ShowLargeImage = true;
        }
    }
}
