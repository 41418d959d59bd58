/*
 * Fetches images by URL into the app cache directory, naming each file by the MD5 hash of its URL,
 * and reuses a cached file while it is under seven days old. A shared list of in-flight URLs,
 * guarded by a one-slot semaphore, makes a second request for the same URL wait for the first
 * instead of downloading again. A five-slot semaphore caps simultaneous downloads. The synchronous
 * entry points block on the async path, and every method returns null or the default image instead
 * of throwing.
 */
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace BrasaNo.Common
{
    public class ImageHelper
    {
        /// <summary>
        /// At most five downloads run at once; a caller waits up to 10 seconds for a slot.
        /// </summary>
        private static readonly SemaphoreSlim imageThrottler = new(5, 5);
        /// <summary>
        /// Used as a mutex around downloadUrls, which is a plain List and not thread-safe on its
        /// own.
        /// </summary>
        private static readonly SemaphoreSlim urlThrottler = new(1, 1);
        /// <summary>
        /// Holds the URLs currently being downloaded; the owner removes its URL when finished,
        /// which releases any callers polling for it.
        /// </summary>
        private static readonly List<string> downloadUrls = new();
        private static ILogger logger = new CloudLogger<ImageHelper>();

        /// <summary>
        /// Blocks the calling thread until the async download finishes; a failure surfaces from
        /// Wait as an exception, which is logged before null is returned.
        /// </summary>
        public static string ImageFromURL(string url, string defaultImage = null)
        {
            try
            {
                string image = null;
                var task = Task.Run(async () => { image = await ImageFromURLAsync(url, defaultImage); });
                task.Wait();
                return image;
            }
            catch (Exception e)
            {
                logger.Error(e.Message, e);
                return null;
            }
        }

        public static async Task<string> ImageFromURLAsync(string url, string defaultImage, CancellationToken token = default)
        {
            try
            {
                if (string.IsNullOrEmpty(url))
                    return null;

                string image = null;
                // Hashing the URL gives a stable file name, so the same URL always maps to the
                // same cache file.
                var cacheName = Utility.CalculateMD5Hash(url);
                bool waitForOtherDownload = false;
                // Checking and adding under the lock ensures only one caller claims a given URL;
                // the others take the waiting branch.
                await urlThrottler.WaitAsync().ConfigureAwait(false);
                if (downloadUrls.Contains(url))
                {
                    waitForOtherDownload = true;
                }
                else
                {
                    downloadUrls.Add(url);
                }
                urlThrottler.Release();

                if (waitForOtherDownload)
                {
                    // Polls every 50 ms until the owner removes the URL, then reads the cache,
                    // which yields null if the owner wrote no file. Cancellation returns the
                    // default image.
                    while (downloadUrls.Contains(url))
                    {
                        if (token.IsCancellationRequested)
                        {
                            return defaultImage;
                        }
                        await Task.Delay(50).ConfigureAwait(false);
                    }
                    return LocalImageFromUrl(url);
                }
                else
                {
                    bool slotAcquired = false;
                    try
                    {
                        // Returns false after 10000 ms without a slot; image then stays null and
                        // the code falls through to unregistering the URL. If the token is
                        // cancelled while waiting, image becomes the default image instead.
                        slotAcquired = await imageThrottler.WaitAsync(10000, token).ConfigureAwait(false);
                    }
                    catch (OperationCanceledException)
                    {
                        image = defaultImage;
                    }
                    if (slotAcquired)
                    {
                        try
                        {
                            // This path must still remove the URL so waiters stop polling; the
                            // finally block still releases the slot.
                            if (token.IsCancellationRequested)
                            {
                                await urlThrottler.WaitAsync().ConfigureAwait(false);
                                downloadUrls.Remove(url);
                                urlThrottler.Release();
                                return defaultImage;
                            }

                            logger.Log(EventType.Information, "Downloading Image: {0}", url);
                            var imageData = await WebHelper.DownloadData(url).ConfigureAwait(false);

                            if (!string.IsNullOrEmpty(cacheName))
                                await File.WriteAllBytesAsync(Path.Combine(FileSystem.CacheDirectory, cacheName), imageData, token).ConfigureAwait(false);
                            image = Path.Combine(FileSystem.CacheDirectory, cacheName);
                            logger.Log(EventType.Information, "Image Downloaded: {0}", url);
                        }
                        catch (Exception e)
                        {
                            logger.Log(EventType.Error, "Image Loading Error: {0}, {1}", url, e.Message);
                            // On failure, the default image from the documents folder is copied
                            // into this URL's cache file, so later cache lookups for the URL
                            // return it for up to seven days. The returned value stays null here.
                            if (defaultImage != null && !string.IsNullOrEmpty(cacheName))
                            {
                                var defaultImagePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), defaultImage);
                                if (defaultImagePath != null && File.Exists(defaultImagePath))
                                {
                                    try
                                    {
                                        var defaultImageData = await File.ReadAllBytesAsync(defaultImagePath).ConfigureAwait(false);
                                        await File.WriteAllBytesAsync(Path.Combine(FileSystem.CacheDirectory, cacheName), defaultImageData).ConfigureAwait(false);
                                    }
                                    catch (Exception ex)
                                    {
                                        logger.Log(EventType.Error, "Image Loading Error: {0}, {1}", url, ex.Message);
                                    }
                                }
                            }
                        }
                        finally
                        {
                            imageThrottler.Release();
                        }
                    }
                    // Unregistering the URL is what lets the callers polling for it continue.
                    await urlThrottler.WaitAsync().ConfigureAwait(false);
                    downloadUrls.Remove(url);
                    urlThrottler.Release();
                    return image;
                }
            }
            catch (Exception e)
            {
                logger.Log(EventType.Error, "Image Throttling Error: {0}", e.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns the cached path only if the file exists and was last written within 604800
        /// seconds (7 × 24 × 3600). For example, a file written eight days ago yields null and is
        /// downloaded again.
        /// </summary>
        public static string LocalImageFromUrl(string url)
        {
            try
            {
                if (string.IsNullOrEmpty(url))
                    return null;

                string image = null;
                var cacheName = Utility.CalculateMD5Hash(url);
                var cachedImage = Path.Combine(FileSystem.CacheDirectory, cacheName);

                if (File.Exists(cachedImage))
                {
                    var lastChange = File.GetLastWriteTime(cachedImage);
                    var diff = DateTime.Now - lastChange;

                    if (diff.TotalSeconds <= 604800) //7 days
                    {
                        image = cachedImage;
                    }
                }

                return image;
            }
            catch (Exception e)
            {
                logger.Log(EventType.Error, "Image Cache Error: {0}", e.Message);
                return null;
            }
        }

        /// <summary>
        /// Tries the cache first, then a blocking download; an empty URL, a null result or an
        /// exception all give defaultImage.
        /// </summary>
        public static string GetImage(string url, string defaultImage = null)
        {
            try
            {
                if (string.IsNullOrEmpty(url))
                    return defaultImage;

                string image = null;
                if (!string.IsNullOrEmpty(url))
                {
                    image = LocalImageFromUrl(url);
                }
                if (image == null)
                    image = ImageFromURL(url, defaultImage);

                return image ?? defaultImage;
            }
            catch (Exception e)
            {
                logger.Log(EventType.Error, "Get Image Error: {0}", e.Message);
                return defaultImage;
            }
        }

        /// <summary>
        /// Async form of GetImage; it skips the download entirely when the token is already
        /// cancelled and falls back to defaultImage.
        /// </summary>
        public static async Task<string> GetImageAsync(string url, string defaultImage = null, CancellationToken token = default)
        {
            try
            {
                if (string.IsNullOrEmpty(url))
                    return defaultImage;

                string image = null;
                if (!string.IsNullOrEmpty(url))
                {
                    image = LocalImageFromUrl(url);
                }
                if (image == null && !string.IsNullOrEmpty(url) && !token.IsCancellationRequested)
                {
                    image = await ImageFromURLAsync(url, defaultImage, token).ConfigureAwait(false);
                }

                return image ?? defaultImage;
            }
            catch (Exception e)
            {
                logger.Log(EventType.Error, "Get Image Error: {0}", e.Message);
                return defaultImage;
            }
        }
    }
}
