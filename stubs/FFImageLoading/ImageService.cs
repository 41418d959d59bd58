// Stand-in for FFImageLoading: loads images by URL through the configured HttpClient into a memory cache.
using System;
using System.Collections.Concurrent;
using System.Net.Http;
using System.Threading.Tasks;

namespace FFImageLoading.Config
{
    public class Configuration
    {
        public HttpClient HttpClient { get; set; }
    }
}

namespace FFImageLoading.Cache
{
    public enum CacheType { Memory, Disk, All, None }
}

namespace FFImageLoading.Work
{
    public enum LoadingPriority { Lowest = -6, Low = -3, Normal = 0, High = 3, Highest = 6 }
    public enum ImageSource { Url, Filepath, ApplicationBundle, CompiledResource, Stream, EmbeddedResource }
    public enum LoadingResult { Memory, Disk, Internet }
    public class ImageInformation { public string Path { get; internal set; } }

    /// <summary>One image load: its URL and options; Preload fetches it into the cache.</summary>
    public class TaskParameter
    {
        internal TaskParameter(ImageService service, string url, TimeSpan? cacheDuration)
        {
            Service = service;
            Url = url;
            CacheDuration = cacheDuration;
        }

        internal ImageService Service { get; }
        public string Url { get; }
        public TimeSpan? CacheDuration { get; }
        public LoadingPriority Priority { get; private set; }
        public Cache.CacheType? CacheType { get; private set; }
        public string ErrorPlaceholderPath { get; private set; }
        public ImageSource ErrorPlaceholderSource { get; private set; }
        public int RetryCount { get; private set; }
        public int RetryDelayInMs { get; private set; }

        /// <summary>
        /// Priority is only stored here and orders no load, unlike FFImageLoading, whose scheduler
        /// starts higher-priority loads first.
        /// </summary>
        public TaskParameter WithPriority(LoadingPriority priority) { Priority = priority; return this; }
        public TaskParameter WithCache(Cache.CacheType cacheType) { CacheType = cacheType; return this; }
        public TaskParameter ErrorPlaceholder(string path, ImageSource source = ImageSource.Filepath) { ErrorPlaceholderPath = path; ErrorPlaceholderSource = source; return this; }
        public TaskParameter Retry(int retryCount = 0, int millisecondDelay = 0) { RetryCount = retryCount; RetryDelayInMs = millisecondDelay; return this; }

        Action<ImageInformation, LoadingResult> _Success;
        Action<Exception> _Error;
        public TaskParameter Success(Action<ImageInformation, LoadingResult> action) { _Success = action; return this; }
        public TaskParameter Error(Action<Exception> action) { _Error = action; return this; }

        /// <summary>Fetches into the cache, then calls Success or Error.</summary>
        public void Preload() => _ = PreloadAsync().ContinueWith(t =>
        {
            // Success always gets LoadingResult.Internet, even when the bytes came from the cache,
            // unlike FFImageLoading, which reports where the image came from.
            if (t.IsFaulted) _Error?.Invoke(t.Exception.InnerException);
            else _Success?.Invoke(new ImageInformation { Path = Url }, LoadingResult.Internet);
        });

        public Task PreloadAsync() => Service.LoadAsync(this);
    }
}

namespace FFImageLoading
{
    using FFImageLoading.Work;

    public class ImageService
    {
        readonly ConcurrentDictionary<string, (byte[] Data, DateTime Expires)> _Cache = new ConcurrentDictionary<string, (byte[], DateTime)>();

        public static ImageService Instance { get; } = new ImageService();

        public Config.Configuration Config { get; private set; } = new Config.Configuration();

        public void Initialize(Config.Configuration configuration)
        {
            Config = configuration;
        }

        public TaskParameter LoadUrl(string url, TimeSpan? cacheDuration = null) => new TaskParameter(this, url, cacheDuration);

        /// <summary>The cached bytes of the URL, or null when it isn't loaded (or has expired).</summary>
        public byte[] GetCached(string url) => _Cache.TryGetValue(url, out var entry) && entry.Expires > DateTime.UtcNow ? entry.Data : null;

        internal async Task<byte[]> LoadAsync(TaskParameter parameter)
        {
            var cached = parameter.CacheType == Cache.CacheType.None ? null : GetCached(parameter.Url);
            if (cached != null)
                return cached;
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    var client = Config.HttpClient ?? (Config.HttpClient = new HttpClient());
                    var data = await client.GetByteArrayAsync(parameter.Url);
                    // Memory, Disk and All all keep the bytes only in this in-memory dictionary,
                    // unlike FFImageLoading, which writes Disk and All loads to a disk cache.
                    if (parameter.CacheType != Cache.CacheType.None)
                        _Cache[parameter.Url] = (data, DateTime.UtcNow + (parameter.CacheDuration ?? TimeSpan.FromDays(30)));
                    return data;
                }
                catch when (attempt < parameter.RetryCount)
                {
                    await Task.Delay(parameter.RetryDelayInMs);
                }
            }
        }
    }
}
