/*
 * Preloads into the image cache one image whose URL the view model derives from the player's
 * current stream URL, a playback position and an interval, and records each URL it handles in
 * downloadedThumbnails. imageThrottler bounds how many of these loads run at once and observes the
 * page token, while thumbnailThrottler serialises access to the shared list. Failures other than
 * cancellations raise a shared failure count, and once it reaches 5 every later call returns
 * without loading.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using FFImageLoading;
using FFImageLoading.Work;
using ManageBrasaNo.CompositeControls;
using ManageBrasaNo.CompositeControls.VideoPlayer;
using ManageBrasaNo.Converters;
using ManageBrasaNo.Helpers;
using ManageBrasaNo.Interfaces;
using ManageBrasaNo.Language;
using ManageBrasaNo.Views.EPG;
using BrasaNo.Base;
using BrasaNo.Common;
using BrasaNo.Common.Languages;
using BrasaNo.ImportContent.Common;
using BrasaNo.Localization;
using BrasaNo.Services;
using BrasaNo.ViewModel.SetTopBox;
using BrasaNo.Views.SetTopBoxList;
using SuperPlayerKit;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ManageBrasaNo.Views.SetTopBox
{
    public partial class StreamingTvPage : BrasaNoBasePage
    {
        /// <summary>
        /// The method is async void, so the outer catch keeps any exception, including cancellation
        /// of the token-aware wait, from escaping to the caller.
        /// </summary>
        private async void LoadAllThumbnails(int width, int height, int interval, long position)
        {
            try
            {
                // A false result means the wait timed out, so the method returns without holding
                // the slot and without releasing it.
                if (!await this.imageThrottler.WaitAsync(WebHelper.DefaultTimeout, this.token).ConfigureAwait(false))
                {
                    return;
                }

                try
                {
                    if (this.token.IsCancellationRequested || this.GetFailedThumbnailCount() >= 5)
                    {
                        return;
                    }

                    var thumbnailUrl = this.viewModel.GetThumbnailUrl(this.VideoPlayer.GetCurrentUrl(this.viewModel.NeedSecondLevelUrl()), position, interval);
                    bool alreadyDownloaded = false;
                    // If this lock is not obtained within the timeout, alreadyDownloaded stays
                    // false and the image is preloaded anyway.
                    if (await this.thumbnailThrottler.WaitAsync(WebHelper.DefaultTimeout).ConfigureAwait(false))
                    {
                        try
                        {
                            alreadyDownloaded = downloadedThumbnails?.Any(t => t == thumbnailUrl) == true;
                        }
                        finally
                        {
                            this.thumbnailThrottler.Release();
                        }
                    }

                    // A load is skipped when the URL is empty, repeats the last thumbnail, or is
                    // already in the list.
                    if (thumbnailUrl != this.lastThumbnail && !string.IsNullOrEmpty(thumbnailUrl) && !alreadyDownloaded)
                    {
                        // The image is only preloaded into memory and disk cache for two days,
                        // with one retry after 200 ms, and is not shown here.
                        await FFImageLoading.ImageService.Instance.LoadUrl(thumbnailUrl, TimeSpan.FromDays(2))
                            .WithPriority(LoadingPriority.High)
                            .WithCache(FFImageLoading.Cache.CacheType.All)
                            .ErrorPlaceholder("defaultBannerDark.png", FFImageLoading.Work.ImageSource.CompiledResource)
                            .Retry(1, 200)
                            .PreloadAsync();
                    }

                    if (await this.thumbnailThrottler.WaitAsync(WebHelper.DefaultTimeout).ConfigureAwait(false))
                    {
                        try
                        {
                            this.downloadedThumbnails.Add(thumbnailUrl);
                            // The list is capped at 500 entries by dropping the oldest, so the
                            // 501st add evicts index 0.
                            if (this.downloadedThumbnails.Count > 500)
                            {
                                this.downloadedThumbnails.RemoveAt(0);
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Output.WriteLine("Thumbnail Error: {0}", ex.Message);
                        }
                        finally
                        {
                            this.thumbnailThrottler.Release();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Output.WriteLine("Load All Thumbnails Error, Download: {0}", ex.Message);
                    // Cancellations are not counted, so stopping playback does not push the
                    // failure count toward the limit of 5.
                    if (!(ex is TaskCanceledException))
                    {
                        UpdateFailedThumbnailCount(1);
                    }
                }
                finally
                {
                    this.imageThrottler.Release();
                }
            }
            catch (Exception ex)
            {
                Logger.Output.WriteLine("Load All Thumbnails Error, Throttler: {0}", ex.Message);
            }
        }
    }
}
