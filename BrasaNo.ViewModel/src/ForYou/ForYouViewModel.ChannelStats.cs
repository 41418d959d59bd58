/*
 * Reads the channel guide list and downloads channel, recording and series-rule statistics for the
 * account's service area. Both methods read the latest app state through
 * Store.Project(...).FirstOrDefaultAsync(). The download is gated by statsThrottler. When it
 * finishes, it replaces all three statistics lists and stamps LastStatsDownload, even if the
 * request itself failed.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.Immutable;
using CLProtoMessages;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Interfaces;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;

namespace BrasaNo.ViewModel.ForYou
{
    public partial class ForYouViewModel : ViewModelBase, INotifyPropertyChanged, IReduxItemsVM<AppState>
    {
        /// <summary>
        /// Returns the first channel list emitted by the GuideDataState projection, or null if the
        /// projection completes without emitting one.
        /// </summary>
        private async Task<ImmutableList<ChannelModel>> LoadProgramData(CancellationToken cancellationToken = default)
        {
            return await Store.Project(i => i.GuideDataState.Channels).FirstOrDefaultAsync();
        }

        private async Task DownloadChannelStats(CancellationToken cancellationToken = default)
        {
            // If the throttler is not acquired within WebHelper.DefaultTimeout, the method returns
            // without downloading and leaves the existing statistics untouched.
            if (await statsThrottler.WaitAsync(WebHelper.DefaultTimeout).ConfigureAwait(false))
            {
                try
                {
                    var account = await Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);
                    // The == true comparison treats a null account like one without the package,
                    // so nothing is downloaded or reset.
                    if (account?.HasPackage("innovative-channelstats") == true)
                    {
                        CLProtoMessages.GetChannelStatisticsResponse response = null;
                        try
                        {
                            Logger.Log(BrasaNo.Common.Logger.EventType.Information, $"Downloading Channel Stats for: {account.ServiceAreaInfo.Id}");
                            var request = new CLProtoMessagesAPI.Builder()
                            {
                                GetChannelStatisticsRequest = new GetChannelStatisticsRequest.Builder()
                                {
                                    ServiceArea = account.ServiceAreaInfo.Id
                                }.Build()
                            }.Build();
                            // A null proto, or a proto without a statistics response, leaves
                            // response null, and the lists below then become empty.
                            var proto = await this.HandleProtoMessageApi(account.GetExternalAddress(true), request, CLProtoMessages.MessageTypes.GetChannelStatisticsRequest,
                                CLProtoMessages.MessageTypes.GetChannelStatisticsResponse, cancellationToken);
                            response = proto?.GetChannelStatisticsResponse;

                            Logger.Log(BrasaNo.Common.Logger.EventType.Information,
                                $"Downloaded Stats: {response?.ChannelStatistics?.EntriesCount}, {response?.RecordingStatistics?.EntriesCount}, {response?.SeriesRuleStatistics?.EntriesCount}");
                        }
                        catch (Exception e)
                        {
                            // Swallowing the error here lets the assignments below still run, so a
                            // failed download clears the lists instead of keeping stale ones.
                            Logger.Log(BrasaNo.Common.Logger.EventType.Error, "Download Channel Stats Error: {0}", e.Message);
                        }

                        // Each list is rebuilt with ToList; a missing level at any point yields an
                        // empty list rather than null.
                        ChannelStatistics = response?.ChannelStatistics?.EntriesList?.ToList() ?? new List<ChannelStatisticsEntry>();
                        RecordingStatistics = response?.RecordingStatistics?.EntriesList?.ToList() ?? new List<RecordingStatisticsEntry>();
                        SeriesRuleStatistics = response?.SeriesRuleStatistics?.EntriesList?.ToList() ?? new List<SeriesRuleStatisticsEntry>();
                        // The timestamp is updated after both successful and failed downloads.
                        LastStatsDownload = Utility.GetCurrentEpoch(0);
                        response = null;
                    }
                }
                catch (Exception e)
                {
                    Logger.Log(BrasaNo.Common.Logger.EventType.Error, "Load Program Data Error: {0}", e.Message);
                }
                finally
                {
                    // Release runs only on the path where WaitAsync succeeded, so every
                    // acquisition is paired with exactly one release.
                    statsThrottler.Release();
                }
            }
        }
    }
}
