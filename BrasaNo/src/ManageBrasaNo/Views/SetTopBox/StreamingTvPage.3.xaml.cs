/*
 * Connects a streaming TV view model to the page's video player and builds the seek-preview
 * thumbnails. On subscribe it copies the view model's playback state into the player, routes the
 * player's buttons to view model commands and picks the playback source. It also installs progress
 * and subtitle callbacks, and each progress update calls LoadThumbnail. LoadThumbnail fetches the
 * thumbnail for the current position: it either shows it right away or preloads it into the image
 * cache and records its URL in a capped list guarded by thumbnailThrottler. On unsubscribe the
 * callbacks are cleared, and LoadAllThumbnails may then preload thumbnails for the whole duration.
 */
using BrasaNo.Common;
using FFImageLoading;
using FFImageLoading.Cache;
using FFImageLoading.Extensions;
using FFImageLoading.Work;
using ManageBrasaNo.ViewModels.SetTopBox;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static BrasaNo.ViewModel.StreamingTv.StreamingTvViewModel;
using BrasaNo.ViewModel.StreamingTv;
using ManageBrasaNo.Interfaces;
using BrasaNo.Base;

namespace ManageBrasaNo.Views.SetTopBox
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StreamingTvPage : BrasaNoBasePage
    {
        protected override void SubscribeViewModel(object? viewModel)
        {
            base.SubscribeViewModel(viewModel);

            if (viewModel is StreamingTvViewModel streamingTvViewModel)
            {
                // Subtitles are requested here, before the check further down that reads the
                // Subtitles collection to decide whether to show them.
                streamingTvViewModel.GetSubtitles(this.VideoPlayer.GetCurrentUrl(streamingTvViewModel.NeedSecondLevelUrl()));

                // Each null reactive property falls back to empty, zero or false, so the player
                // starts with no title, no progress and its optional buttons hidden.
                this.VideoPlayer.ThumbnailImage.Title = streamingTvViewModel.PosterUrl?.Value ?? string.Empty;
                this.VideoPlayer.Progress = streamingTvViewModel.Progress?.Value ?? 0;
                this.VideoPlayer.DownloadProgress = streamingTvViewModel.Progress?.Value ?? 0;
                this.VideoPlayer.CanSeek = streamingTvViewModel.CanSeek?.Value ?? false;
                this.VideoPlayer.DurationTime = streamingTvViewModel.ProgressDisplay?.Value ?? string.Empty;
                this.VideoPlayer.ShowRestartButton = streamingTvViewModel.CanRestart?.Value ?? false;
                this.VideoPlayer.ShowRewindButton = streamingTvViewModel.CanRewind?.Value ?? false;
                this.VideoPlayer.ShowFastforwardButton = streamingTvViewModel.CanFastForward?.Value ?? false;
                this.VideoPlayer.ShowSkipToLiveButton = streamingTvViewModel.CanSkipToLive?.Value ?? false;

                // A true CanPause is treated as "currently playing", so the command pauses;
                // otherwise it resumes. IsPlaying is set by hand so the player's flag matches the
                // action just taken.
                this.SubscribeRxCommand(streamingTvViewModel.PlayPauseCommand, () =>
                {
                    if (streamingTvViewModel.CanPause?.Value ?? false)
                    {
                        this.VideoPlayer.Pause();
                        this.VideoPlayer.IsPlaying = false;
                    }
                    else
                    {
                        this.VideoPlayer.Play(disableAutoPlaying: true);
                        this.VideoPlayer.IsPlaying = true;
                    }
                });
                this.VideoPlayer.OnRestartCommand = streamingTvViewModel.RestartCommand;
                this.VideoPlayer.OnRewindCommand = streamingTvViewModel.RewindCommand;
                this.VideoPlayer.OnFastforwardCommand = streamingTvViewModel.FastforwardCommand;
                this.VideoPlayer.OnSkipToLiveCommand = streamingTvViewModel.SkipToLiveCommand;
                this.VideoPlayer.OnSubtitlesCommand = streamingTvViewModel.SubtitlesCommand;

                // Subtitles are switched on when any track is marked default or a track matches
                // the user's language setting. If neither holds, or the settings service cannot be
                // resolved, DisplaySubtitles is left unchanged.
                if (DI.GetService(typeof(ISettingsService)) is ISettingsService settingsService)
                {
                    if (streamingTvViewModel.Subtitles.Any(x => x.Default)
                        || (!string.IsNullOrEmpty(settingsService.Language) && streamingTvViewModel.Subtitles.Any(x => x.Language == settingsService.Language)))
                    {
                        this.VideoPlayer.DisplaySubtitles = true;
                    }
                }
                // With an empty Url the source, thumbnails and callbacks are all skipped, so later
                // progress updates from the view model reach nothing on this page.
                if (!string.IsNullOrEmpty(streamingTvViewModel.Url))
                {
                    this.VideoPlayer.ShowController();

                    this.VideoPlayer.PlayInFullscreen = streamingTvViewModel.PlayInFullscreen;
                    // Resume data wins when resuming is allowed and some progress exists.
                    // Otherwise a non-fullscreen player gets the plain Url. A fullscreen player
                    // without resume is only told to play, on the main thread, and no Source is
                    // assigned here.
                    if (streamingTvViewModel.CanResume
                        && streamingTvViewModel.ProgressTime > 0)
                    {
                        this.VideoPlayer.Source = streamingTvViewModel.GetResumeData();
                    }
                    else if (!streamingTvViewModel.PlayInFullscreen)
                    {
                        this.VideoPlayer.Source = streamingTvViewModel.Url;
                    }
                    else
                    {
                        this.BeginInvokeOnMainThread(async () => await this.VideoPlayer.Play());
                    }

                    // During the first VLC initialization the thumbnail is loaded at once;
                    // LoadThumbnail then only preloads it and does not display it.
                    if (PlayerExtension.VlcPlayerFirstInitialize)
                    {
                        this.LoadThumbnail(streamingTvViewModel);
                    }

                    // Every progress tick marks the player as really seeking and loads a
                    // thumbnail. The progress bars and duration text are updated only once the
                    // first VLC initialization is over.
                    streamingTvViewModel.UpdateProgress = (position, duration) =>
                    {
                        this.VideoPlayer.RealSeeking = true;
                        if (!PlayerExtension.VlcPlayerFirstInitialize)
                        {
                            this.VideoPlayer.Progress = position;
                            this.VideoPlayer.DownloadProgress = position;
                            this.VideoPlayer.DurationTime = streamingTvViewModel.ProgressDisplay?.Value ?? string.Empty;
                        }
                        this.LoadThumbnail(streamingTvViewModel);
                    };
                    // The argument is ignored; the callback only confirms RealSeeking while the
                    // player reports a seek in progress.
                    streamingTvViewModel.UpdateSubTitle = _ =>
                    {
                        if (this.VideoPlayer?.Seeking == true)
                        {
                            this.VideoPlayer.RealSeeking = true;
                        }
                    };
                }
            }
        }

        /// <summary>
        /// Declared async void and called without awaiting, so every failure has to be caught
        /// inside. The mode is fixed at call time: display mode shows the image, while preload mode
        /// only warms the cache.
        /// </summary>
        private async void LoadThumbnail(StreamingTvViewModel viewModel)
        {
            bool display = !PlayerExtension.VlcPlayerFirstInitialize;
            if (display)
            {
                // The previous thumbnail is cleared at once, so a stale frame is not shown while
                // the new one loads.
                this.ThumbnailImage.Source = null;
            }

            var tokenSource = new CancellationTokenSource();
            var token = tokenSource.Token;
            // The position is captured in milliseconds before the background work starts and is
            // converted to seconds below. For example, 95000 becomes 95.
            double position = this.VideoPlayer.RealPosition;
            try
            {
                var task = Task.Run(async () =>
                {
                    try
                    {
                        var interval = await this.GetThumbnaiInterval(viewModel).ConfigureAwait(false);
                        if (token.IsCancellationRequested)
                        {
                            return;
                        }

                        await Device.InvokeOnMainThreadAsync(() =>
                        {
                            // The thumbnail area is visible only while the user is seeking and
                            // thumbnails exist (positive interval).
                            this.ThumbnailLayout.IsVisible = this.VideoPlayer.Seeking && interval > 0;
                        });

                        if (interval <= 0)
                        {
                            return;
                        }

                        var thumbnailUrl = viewModel.GetThumbnailUrl(this.VideoPlayer.GetCurrentUrl(viewModel.NeedSecondLevelUrl()), position / 1000, interval);
                        // A URL equal to the last displayed one, or an empty URL, ends the work
                        // without reloading.
                        if (thumbnailUrl == this.lastThumbnail
                            || string.IsNullOrEmpty(thumbnailUrl))
                        {
                            return;
                        }

                        if (token.IsCancellationRequested)
                        {
                            return;
                        }

                        if (display)
                        {
                            // lastThumbnail is updated only in display mode; preload mode tracks
                            // its URLs in downloadedThumbnails instead.
                            this.lastThumbnail = thumbnailUrl;

                            await Device.InvokeOnMainThreadAsync(() =>
                            {
                                this.ThumbnailImage.Source = Xamarin.Forms.ImageSource.FromUri(new Uri(thumbnailUrl));
                            });
                        }
                        else
                        {
                            bool downloaded = false;
                            // The throttler serializes access to the list. If the wait times out,
                            // downloaded stays false and the image is preloaded anyway.
                            if (await this.thumbnailThrottler.WaitAsync(WebHelper.DefaultTimeout).ConfigureAwait(false))
                            {
                                try
                                {
                                    downloaded = this.downloadedThumbnails?.Any(t => t == thumbnailUrl) == true;
                                }
                                finally
                                {
                                    this.thumbnailThrottler.Release();
                                }
                            }
                            if (downloaded)
                            {
                                return;
                            }

                            // Preload starts without awaiting. The image is cached in memory and
                            // on disk for two days, retried once after 200 ms, and replaced by the
                            // bundled placeholder on error.
                            ImageService.Instance.LoadUrl(thumbnailUrl, TimeSpan.FromDays(2))
                                                    .WithPriority(LoadingPriority.High)
                                                    .WithCache(CacheType.All)
                                                    .ErrorPlaceholder("defaultBannerDark.png", FFImageLoading.Work.ImageSource.CompiledResource).Retry(1, 200)
                                                    .Preload();

                            if (await this.thumbnailThrottler.WaitAsync(WebHelper.DefaultTimeout).ConfigureAwait(false))
                            {
                                try
                                {
                                    // The list keeps at most 500 URLs, dropping the oldest first:
                                    // the 501st add removes index 0. If the wait times out, the
                                    // URL is not recorded and may be preloaded again later.
                                    this.downloadedThumbnails.Add(thumbnailUrl);
                                    if (this.downloadedThumbnails.Count > 500)
                                    {
                                        this.downloadedThumbnails.RemoveAt(0);
                                    }
                                }
                                finally
                                {
                                    this.thumbnailThrottler.Release();
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Output.WriteLine("Thumbnail Error: {0}", ex.Message);
                    }
                });
                // The caller stops waiting after 600 ms while the background task keeps running.
                // The resulting timeout exception is logged by the catch below.
                await task.WaitAsync(TimeSpan.FromMilliseconds(600));
            }
            catch (Exception ex)
            {
                Logger.Output.WriteLine("LoadThumbnail Error: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Clearing both callbacks stops the view model from calling back into this page after it
        /// is unsubscribed.
        /// </summary>
        protected override void UnsubscribeViewModel(object? viewModel)
        {
            base.UnsubscribeViewModel(viewModel);

            if (viewModel is StreamingTvViewModel streamingTvViewModel)
            {
                streamingTvViewModel.UpdateProgress = null;
                streamingTvViewModel.UpdateSubTitle = null;

                // Only a call made while downloadingAllThumbnails is still false captures true
                // here. The flag is set at once, so later calls on this page capture false.
                bool enableDownloadAllThumbnails = !this.downloadingAllThumbnails;
                if (enableDownloadAllThumbnails)
                {
                    this.downloadingAllThumbnails = true;
                }
                // The full preload runs in the background only for content with a positive
                // duration and no poster URL. The resolved url is not used by the lambda.
                _ = VideoPlayer.GetCurrentUrl(streamingTvViewModel.NeedSecondLevelUrl())
                      .BackgroundAsync(async url =>
                      {
                          if (enableDownloadAllThumbnails
                              && streamingTvViewModel.Duration > 0.0 && string.IsNullOrEmpty(streamingTvViewModel.PosterUrl?.Value))
                          {
                              await this.LoadAllThumbnails(streamingTvViewModel);
                          }
                      }, WebHelper.DefaultTimeout);
            }
        }

        /// <summary>
        /// Uses a 6-second token. The work first waits 2.5 seconds, then preloads one thumbnail per
        /// interval step across the whole duration.
        /// </summary>
        private async Task LoadAllThumbnails(StreamingTvViewModel viewModel)
        {
            var ts = new CancellationTokenSource(TimeSpan.FromSeconds(6));
            var token = ts.Token;
            var duration = viewModel.Duration;
            try
            {
                var task = Task.Run(async () =>
                {
                    try
                    {
                        // Task.WhenAny returns the delay task without throwing, so a cancelled
                        // delay does not raise here. The token check that follows decides whether
                        // to go on.
                        await Task.WhenAny(Task.Delay(2500, token));
                        if (token.IsCancellationRequested)
                        {
                            return;
                        }

                        var interval = await this.GetThumbnaiInterval(viewModel).ConfigureAwait(false);

                        if (token.IsCancellationRequested)
                        {
                            return;
                        }
                        var tasks = new List<System.Threading.Tasks.Task>();
                        if (interval > 0)
                        {
                            Logger.Output.WriteLine("Load All Thumbnails from 0 to {0}", duration);
                            var positions = new List<long>();
                            long position = 0;
                            // Duration is in milliseconds and positions are in seconds, bounds
                            // included. For example, a duration of 65000 with interval 10 gives
                            // positions 0, 10, ..., 60, which is seven thumbnails. The interval
                            // check above prevents an endless loop when interval is zero.
                            while (position <= duration / 1000)
                            {
                                positions.Add(position);
                                position += interval;
                            }
                            tasks.AddRange(positions.Select(async position =>
                            {
                                var thumbnailUrl = viewModel.GetThumbnailUrl(this.VideoPlayer.GetCurrentUrl(viewModel.NeedSecondLevelUrl()), (double)position, interval);
                                // Unlike the single-thumbnail preload, these use low priority and
                                // the disk cache only, so the bulk download stays behind
                                // interactive loads.
                                await ImageService.Instance.LoadUrl(thumbnailUrl, TimeSpan.FromDays(2))
                                                    .WithPriority(LoadingPriority.Low)
                                                    .WithCache(CacheType.Disk)
                                                    .ErrorPlaceholder("defaultBannerDark.png", FFImageLoading.Work.ImageSource.CompiledResource).Retry(1, 200)
                                                    .PreloadAsync();
                            }));

                        }

                        // WhenAll waits for every preload. The first failure it surfaces is caught
                        // and logged by the handler below.
                        if (tasks.Any())
                        {
                            await System.Threading.Tasks.Task.WhenAll(tasks.ToArray()).ConfigureAwait(false);
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Output.WriteLine("Load All Thumbnails Error: {0}", ex.Message);
                    }
                });

                // Because of the 2.5-second initial delay, the 3-second wait often ends first. Its
                // timeout is logged below while the background task continues.
                await task.WaitAsync(TimeSpan.FromMilliseconds(3000));
            }
            catch (Exception ex)
            {
                Logger.Output.WriteLine("LoadAllThumbnails Error: {0}", ex.Message);
            }
        }
    }
}
