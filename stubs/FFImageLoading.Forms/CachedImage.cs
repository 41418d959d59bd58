// Stand-in for FFImageLoading.Forms: an Image that fetches URL sources through ImageService and reports the outcome.
using System;
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    public interface ICacheKeyFactory
    {
        string GetKey(Xamarin.Forms.ImageSource imageSource, object bindingContext);
    }

    /// <summary>A file name or URL string as an ImageSource.</summary>
    public class ImageSourceConverter : TypeConverter
    {
        readonly Xamarin.Forms.ImageSourceConverter _Converter = new Xamarin.Forms.ImageSourceConverter();

        public override object ConvertFromInvariantString(string value) => _Converter.ConvertFromInvariantString(value);
    }

    public static class CachedImageEvents
    {
        public class ErrorEventArgs : EventArgs
        {
            public ErrorEventArgs(Exception exception) { Exception = exception; }
            public Exception Exception { get; }
        }

        public class SuccessEventArgs : EventArgs
        {
        }

        public class FinishEventArgs : EventArgs
        {
        }
    }

    /// <summary>
    /// A URL source is loaded through ImageService (with CacheDuration and RetryCount), then Success
    /// or Error is raised, then Finish.
    /// </summary>
    public class CachedImage : Image
    {
        public static readonly BindableProperty CacheDurationProperty = BindableProperty.Create(nameof(CacheDuration), typeof(TimeSpan?), typeof(CachedImage), null);
        public static readonly BindableProperty DownsampleToViewSizeProperty = BindableProperty.Create(nameof(DownsampleToViewSize), typeof(bool), typeof(CachedImage), false);
        public static readonly BindableProperty ErrorPlaceholderProperty = BindableProperty.Create(nameof(ErrorPlaceholder), typeof(Xamarin.Forms.ImageSource), typeof(CachedImage), null);
        public static readonly BindableProperty LoadingPlaceholderProperty = BindableProperty.Create(nameof(LoadingPlaceholder), typeof(Xamarin.Forms.ImageSource), typeof(CachedImage), null);
        public static readonly BindableProperty LoadingDelayProperty = BindableProperty.Create(nameof(LoadingDelay), typeof(int?), typeof(CachedImage), null);
        public static readonly BindableProperty RetryCountProperty = BindableProperty.Create(nameof(RetryCount), typeof(int), typeof(CachedImage), 3);
        public static readonly BindableProperty CacheKeyFactoryProperty = BindableProperty.Create(nameof(CacheKeyFactory), typeof(ICacheKeyFactory), typeof(CachedImage), null);

        public event EventHandler<CachedImageEvents.ErrorEventArgs> Error;
        public event EventHandler<CachedImageEvents.SuccessEventArgs> Success;
        public event EventHandler<CachedImageEvents.FinishEventArgs> Finish;

        public TimeSpan? CacheDuration { get => (TimeSpan?)GetValue(CacheDurationProperty); set => SetValue(CacheDurationProperty, value); }
        public bool DownsampleToViewSize { get => (bool)GetValue(DownsampleToViewSizeProperty); set => SetValue(DownsampleToViewSizeProperty, value); }
        [TypeConverter(typeof(ImageSourceConverter))]
        public Xamarin.Forms.ImageSource ErrorPlaceholder { get => (Xamarin.Forms.ImageSource)GetValue(ErrorPlaceholderProperty); set => SetValue(ErrorPlaceholderProperty, value); }
        [TypeConverter(typeof(ImageSourceConverter))]
        public Xamarin.Forms.ImageSource LoadingPlaceholder { get => (Xamarin.Forms.ImageSource)GetValue(LoadingPlaceholderProperty); set => SetValue(LoadingPlaceholderProperty, value); }
        public int? LoadingDelay { get => (int?)GetValue(LoadingDelayProperty); set => SetValue(LoadingDelayProperty, value); }
        public int RetryCount { get => (int)GetValue(RetryCountProperty); set => SetValue(RetryCountProperty, value); }
        public ICacheKeyFactory CacheKeyFactory { get => (ICacheKeyFactory)GetValue(CacheKeyFactoryProperty); set => SetValue(CacheKeyFactoryProperty, value); }

        /// <summary>
        /// Only a UriImageSource is fetched here, and only to preload the cache; the picture shown
        /// is whatever the Xamarin.Forms Image draws from Source. LoadingPlaceholder,
        /// ErrorPlaceholder, LoadingDelay, DownsampleToViewSize and CacheKeyFactory are stored but
        /// never read. FFImageLoading's CachedImage loads every kind of source itself and shows the
        /// placeholders while loading and on failure.
        /// </summary>
        protected override async void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName != SourceProperty.PropertyName || !(Source is UriImageSource uriSource))
                return;
            try
            {
                await ImageService.Instance.LoadUrl(uriSource.Uri.ToString(), CacheDuration).Retry(RetryCount).PreloadAsync();
                Device.BeginInvokeOnMainThread(() => Success?.Invoke(this, new CachedImageEvents.SuccessEventArgs()));
            }
            catch (Exception e)
            {
                Device.BeginInvokeOnMainThread(() => Error?.Invoke(this, new CachedImageEvents.ErrorEventArgs(e)));
            }
            Device.BeginInvokeOnMainThread(() => Finish?.Invoke(this, new CachedImageEvents.FinishEventArgs()));
        }
    }
}
