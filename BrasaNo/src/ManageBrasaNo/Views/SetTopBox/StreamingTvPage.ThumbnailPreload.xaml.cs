/*
 * Preloads video thumbnails for seekable streams and reacts to casting and picture-in-picture
 * changes from the video player. The first LoadThumbnails call starts a background job that
 * fetches a thumbnail image at every interval across the duration. Later calls only load one
 * thumbnail ten seconds before the given position. Two semaphores shape the job: imageThrottler
 * caps concurrent downloads, and thumbnailThrottler guards the shared downloadedThumbnails list.
 * Downloading stops once five failures have been counted.
 */
using Logger = BrasaNo.Common.Logger;
using System;
using System.Threading.Tasks;
using Xamarin.Forms.Xaml;
using BrasaNo.ViewModel.StreamingTv;
using System.Collections.Generic;
using System.Collections.Concurrent;
using Xamarin.Forms;
using BrasaNo.Base;
using System.Linq;
using Xamarin.Essentials;
using BrasaNo.Common;
using FFImageLoading;
using Device = Xamarin.Forms.Device;

namespace ManageBrasaNo.Views.SetTopBox
{
    public partial class StreamingTvPage : BrasaNoBasePage
	{
        #region Public Methods
        /// <summary>
        /// Duration is in milliseconds; the preload positions are in seconds.
        /// </summary>
        public void LoadThumbnails(double duration)
        {
            if (BindingContext is StreamingTvViewModel viewModel && viewModel.CanSeek.Value && duration > 0)
            {
                if(loadedThumbnails)
                {
                    // For example, a duration of 5000 clamps to 0, and 70000 loads the thumbnail
                    // at 60000.
                    LoadThumbnail(Math.Max(0, duration - 10 * 1000), false);
                }
                else
                {
                    // Set before the job starts so that repeat calls take the single-thumbnail
                    // branch.
                    loadedThumbnails = true;
                    var token = BrasaNo.Common.Utilities.Utility.ManageCTS(ref preloadCts);

					Task.Run(async () =>
					{
						try
						{
							// Wrapping the delay in WhenAny means cancelling during the 2.5 s wait
							// does not throw; the token check below then ends the job.
							await Task.WhenAny(Task.Delay(2500, token));
							if (token.IsCancellationRequested)
								return;

							var interval = await GetThumbnaiInterval(viewModel).ConfigureAwait(false);

							if (token.IsCancellationRequested)
								return;

							var tasks = new List<Task>();
							// A non-positive interval means no thumbnails are preloaded.
							if (interval > 0)
							{
								Logger.Output.WriteLine("Load All Thumbnails from 0 to {0}", duration);

								var positions = new List<long>();
								// With a duration of 60000 and an interval of 10, positions are 0,
								// 10, …, 60, which is seven requests, and the last bound is
								// inclusive.
								for (long position = 0; position <= duration / 1000; position += interval)
								{
									positions.Add(position);
								}

								Parallel.ForEach(positions, async (position) =>
								{
									try
									{
										// Waits up to the default web timeout for a download slot
										// and also observes the preload token.
										if (await imageThrottler.WaitAsync(WebHelper.DefaultTimeout, token).ConfigureAwait(false))
										{
											try
											{
												// Once five failures have been recorded, the
												// remaining positions make no requests.
												if (!token.IsCancellationRequested && GetFailedThumbnailCount() < 5)
												{
													var thumbnailUrl = viewModel.GetThumbnailUrl(VideoPlayer.GetCurrentUrl(viewModel.NeedSecondLevelUrl()), position, interval);
													var downloaded = false;

													if (await thumbnailThrottler.WaitAsync(WebHelper.DefaultTimeout).ConfigureAwait(false))
													try
													{
														// Checks the shared list under thumbnailThrottler
														// because the parallel bodies read and write it
														// concurrently.
														downloaded = downloadedThumbnails?.Any(t => t == thumbnailUrl) ?? false;
													}
													finally
													{
														thumbnailThrottler.Release();
													}

													// Skips the thumbnail already shown, empty URLs and
													// URLs already preloaded.
													if (thumbnailUrl != lastThumbnail && !string.IsNullOrEmpty(thumbnailUrl) && !downloaded)
													{
														// Caches the image for two days in memory and on
														// disk, with one retry after 200 ms.
														await ImageService.Instance.LoadUrl(thumbnailUrl, TimeSpan.FromDays(2))
																					.WithPriority(FFImageLoading.Work.LoadingPriority.High)
																					.WithCache(FFImageLoading.Cache.CacheType.All)
																					.ErrorPlaceholder("defaultBannerDark.png", FFImageLoading.Work.ImageSource.ApplicationBundle)
																					.Retry(1, 200)
																					.PreloadAsync();
													}

                                                    if (await thumbnailThrottler.WaitAsync(WebHelper.DefaultTimeout).ConfigureAwait(false))
                                                    try
                                                    {
                                                        // Records the URL even when the download was
                                                        // skipped.
                                                        downloadedThumbnails.Add(thumbnailUrl);

                                                        // Caps the list at 500 entries by dropping the
                                                        // oldest.
                                                        if (downloadedThumbnails.Count > 500)
                                                        {
                                                            downloadedThumbnails.RemoveAt(0);
                                                        }
                                                    }
													catch(Exception ex)
													{
														Logger.Output.WriteLine("Thumbnail Error: {0}", ex.Message);
													}
                                                    finally
                                                    {
                                                        thumbnailThrottler.Release();
                                                    }
                                                }
											}
											catch(Exception ex)
											{
												Logger.Output.WriteLine("Load All Thumbnails Error, Download: {0}", ex.Message);

												// Cancellations are not counted as failures.
												if (!(ex is TaskCanceledException))
												    UpdateFailedThumbnailCount(1);
											}
											finally
											{
												// Released in finally so a failed download does not
												// keep its slot.
												imageThrottler.Release();
											}
										}
									}
									catch (Exception ex)
									{
										Logger.Output.WriteLine("Load All Thumbnails Error, Throttler: {0}", ex.Message);
									}
								});
							}

							if (tasks.Any())
							{
								await Task.WhenAll(tasks.ToArray()).ConfigureAwait(false);
							}
						}
						catch (Exception ex)
						{
							Logger.Output.WriteLine("Load All Thumbnails Error: {0}", ex.Message);
						}
					}).ConfigureAwait(false);
                }
            }
        }
        #endregion

        #region Private Methods
        async void VideoPlayer_CastingChanged(object sender, bool e)
        {
            if (BindingContext is StreamingTvViewModel viewModel)
            {
                // The casting flag is updated before the controls are shown.
                viewModel.IsCasting = e;
                await ShowPlaybackControls();
            }
        }

        async void VideoPlayer_PipChanged(object sender, bool e)
        {
            if (BindingContext is StreamingTvViewModel viewModel)
            {
                // Leaving picture-in-picture shows the controls, and entering it dismisses them.
                if (!e)
                    await ShowPlaybackControls();
                else
                    await DismissPlaybackControls();
            }
        }
        #endregion
    }
}
