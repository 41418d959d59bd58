/*
 * Gathers the programs and recordings that feed the For You groups. The three program lookups
 * share one shape. For each channel they take the program cached at the current epoch second and
 * queue channels with no usable cache entry for download. They fetch the queued channels through
 * GetUniversalGuideData while holding guideThrottler, then append the cached programs after the
 * downloaded ones. They log errors instead of throwing and return null when nothing was cached and
 * no download succeeded, so callers must handle null as well as an empty list. GetRecordings reads
 * recordings already held in the store and downloads nothing.
 */
using Humanizer;
using IS.Redux.Navigation;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Task = System.Threading.Tasks.Task;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Guide;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Recordings.Folders;
using BrasaNo.ViewModel.Recordings.Folders.Models;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Utilities;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel;

namespace BrasaNo.ViewModel.ForYou
{
    public partial class ForYouViewModel : ViewModelBase, IReduxItemsVM<AppState>
    {
        private async Task<List<Program>> GetLivePrograms(List<ChannelModel> channels, CancellationToken cancellationToken)
        {
            // Starting from null lets an early cancellation or a failed download with an empty
            // cache reach the caller as null rather than as an empty list.
            List<Program> programs = null;

            if (cancellationToken.IsCancellationRequested) return programs;

            Logger.Log(EventType.Information, $"Downloading Live Programs");

            ClearOldPrograms();

            try
            {
                long now = Utility.GetCurrentEpoch();

                var fromCache = new List<Program>();
                var toDownload = new List<ChannelModel>();

                foreach (var channel in (channels ?? new List<ChannelModel>()))
                {
                    // The range runs from now to now, so this asks for whatever is airing at this
                    // instant; only the first match per channel is used.
                    var cachedProgram = GetProgramsOverRange(channel, now, now).FirstOrDefault();

                    // A cached entry only counts if it is still live; a cached but non-live entry
                    // sends the channel to the download list instead.
                    if (cachedProgram?.IsLive == true)
                    {
                        fromCache.Add(cachedProgram);
                    }
                    else
                    {
                        toDownload.Add(channel);
                    }
                }

                if (toDownload.Any() && !cancellationToken.IsCancellationRequested)
                {
                    // Waits at most 2000 ms for the throttler. A false result means the wait timed
                    // out. A cancelled token makes WaitAsync throw, which the outer catch logs.
                    bool acquired = await guideThrottler.WaitAsync(2000, cancellationToken).ConfigureAwait(false);
                    if (acquired)
                    {
                        try
                        {
                            // The token is checked again because the wait may have taken up to two
                            // seconds. Returning here still passes through the finally below,
                            // which releases the throttler.
                            if (cancellationToken.IsCancellationRequested) return programs;
                            programs = await GetUniversalGuideData(toDownload, now, now, null, true, null, cancellationToken).ConfigureAwait(false);
                        }  
                        catch (Exception ex)
                        {
                            Logger.Log(EventType.Error, $"Load Guide Error (Live Programs): {ex.Message}");
                        }
                        finally
                        {
                            // Release runs only on the acquired path, so every successful
                            // WaitAsync is matched by exactly one Release.
                            guideThrottler.Release();
                        }
                    }
                    else
                    {
                        Logger.Log(EventType.Error, $"Unable to get Guide Lock for Live Programs");
                    }
                }

                // Example: the download fails, leaving programs null, while two channels had live
                // cached entries. A new list is made and ends up holding just those two. With no
                // cached entries either, the result stays null.
                if (programs == null && fromCache.Any())
                {
                    programs = new List<Program>();
                }
                // The null-conditional call covers the case where both the download and the cache
                // came up empty.
                programs?.AddRange(fromCache);
            }
            catch (Exception ex)
            {
                Logger.Log(EventType.Error, "Unable to get Live Programs: {0}", ex.Message);
            }

            return programs;
        }

        private async Task<List<Program>> GetPrograms(List<ChannelModel> channels, CancellationToken cancellationToken)
        {
            List<Program> programs = null;

            if (cancellationToken.IsCancellationRequested) return programs;

            Logger.Log(EventType.Information, $"Downloading Programs on Channels");

            ClearOldPrograms();

            try
            {
                long now = Utility.GetCurrentEpoch();

                var fromCache = new List<Program>();
                var toDownload = new List<ChannelModel>();

                foreach (var channel in (channels ?? new List<ChannelModel>()))
                {
                    var cachedProgram = GetProgramsOverRange(channel, now, now).FirstOrDefault();

                    // Unlike the live lookup, any cached program for the current second is
                    // accepted here, without checking IsLive.
                    if (cachedProgram != null)
                    {
                        fromCache.Add(cachedProgram);
                    }
                    else
                    {
                        toDownload.Add(channel);
                    }
                }

                // There is no cancellation test before waiting, but WaitAsync still observes the
                // token and the check after acquiring still applies.
                if (toDownload.Any())
                {
                    bool acquired = await guideThrottler.WaitAsync(2000, cancellationToken).ConfigureAwait(false);
                    if (acquired)
                    {
                        try
                        {
                            if (cancellationToken.IsCancellationRequested) return programs;
                            programs = await GetUniversalGuideData(toDownload, now, now, cancellationToken: cancellationToken).ConfigureAwait(false);
                        }
                        catch (Exception ex)
                        {
                            Logger.Log(EventType.Error, $"Load Guide Error (Watched Channel Programs): {ex.Message}");
                        }
                        finally
                        {
                            guideThrottler.Release();
                        }
                    }
                    else
                    {
                        Logger.Log(EventType.Error, $"Unable to get Guide Lock for Watched Channel Programs");
                    }
                }

                if (programs == null && fromCache.Any())
                {
                    programs = new List<Program>();
                }
                programs?.AddRange(fromCache);
            }
            catch (Exception ex)
            {
                // Both stack traces are logged before the message so a failure deep inside the
                // lookup can be traced.
                Logger.Log(EventType.Error, $"StackTrace: {ex.StackTrace}");
                Logger.Log(EventType.Error, $"Inner StackTrace: {ex.InnerException?.StackTrace}");
                Logger.Log(EventType.Error, "Unable to get Watched Channel Programs: {0}", ex.Message);
            }

            return programs;
        }

        private async Task<List<Program>> GetProgramsOnPopularChannels(List<ChannelModel> channels, CancellationToken cancellationToken)
        {
            List<Program> programs = null;

            if (cancellationToken.IsCancellationRequested) return programs;

            Logger.Log(EventType.Information, $"Downloading Programs on Popular Channels");

            try
            {
                // Channel statistics are refreshed first because the ranking below reads
                // ChannelStatistics.
                await DownloadChannelStats(cancellationToken);

                if (cancellationToken.IsCancellationRequested) return programs;

                long now = Utility.GetCurrentEpoch();

                var toActuallyDownload = new List<ChannelModel>();

                var cachedOnNow = new List<Program>();

                // Statistics are walked from most to fewest viewers. Null statistics give an empty
                // loop, and the method then returns null.
                foreach (var stat in (ChannelStatistics?.OrderByDescending(s => s.ViewerCount)?.ToList() ?? new List<CLProtoMessages.ChannelStatisticsEntry>()))
                {
                    // Statistics for channel numbers not present in the given channels are
                    // skipped.
                    var channel = channels?.FirstOrDefault(c => c.Number == stat.ChannelNumber);

                    // This check stops a channel number that appears more than once in the
                    // statistics from being queued for download twice.
                    if (channel != null && !toActuallyDownload.Any(c => c.Number == stat.ChannelNumber))
                    {
                        var cache = GetProgramsOverRange(channel, now, now).FirstOrDefault();

                        if (cache == null)
                        {
                            toActuallyDownload.Add(channel);
                        }
                        else
                        {
                            cachedOnNow.Add(cache);
                        }
                    }

                    // Only channels queued for download count toward the cap of 10. For example,
                    // if the top 12 channels all have cached programs, the loop keeps going until
                    // 10 uncached channels are queued or the statistics run out.
                    if (toActuallyDownload.Count() >= 10) break;
                }

                // Here ClearOldPrograms runs after the cache has been read, whereas the other two
                // lookups call it before reading.
                ClearOldPrograms();

                if (toActuallyDownload.Any())
                {
                    bool acquired = await guideThrottler.WaitAsync(2000, cancellationToken).ConfigureAwait(false);
                    if (acquired)
                    {
                        try
                        {
                            if (cancellationToken.IsCancellationRequested) return programs;
                            // Only the queued channels are fetched; the cached programs are
                            // appended after this call.
                            programs = await GetUniversalGuideData(toActuallyDownload, now, now, cancellationToken: cancellationToken).ConfigureAwait(false);
                        }
                        catch (Exception ex)
                        {
                            Logger.Log(EventType.Error, $"Load Guide Error (Popular Channel Programs): {ex.Message}");
                        }
                        finally
                        {
                            guideThrottler.Release();
                        }
                    }
                    else
                    {
                        Logger.Log(EventType.Error, $"Unable to get Guide Lock for Popular Channel Programs");
                    }
                }

                if (programs == null && cachedOnNow.Any())
                {
                    programs = new List<Program>();
                }
                programs?.AddRange(cachedOnNow);
            }
            catch (Exception ex)
            {
                Logger.Log(EventType.Error, "Unable to get Popular Channel Programs: {0}", ex.Message);
            }

            return programs;
        }

        /// <summary>
        /// The recent recordings of the recordings already in the store that can be watched on
        /// the given channels.
        /// </summary>
        private async Task<List<RecordingModel>> GetRecordings(List<ChannelModel> channels, AccountState accountState, CancellationToken cancellationToken)
        {
            // Takes the first value the projected recordings stream emits. The token is applied
            // through ToTask, so a cancellation ends the await.
            var recordings = await Store.Project(i => i.RecordingsState.Recordings).FirstOrDefaultAsync().ToTask(cancellationToken);
            // Flattens every entry's Value list into one list. A null store value passes null on
            // to GetRecentRecordings.
            return GetRecentRecordings(recordings?.SelectMany(i => i.Value).ToList(), channels, accountState);
        }
    }
}
