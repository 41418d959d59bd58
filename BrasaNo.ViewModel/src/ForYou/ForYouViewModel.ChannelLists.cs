/*
 * Builds, for the For You screen, two channel lists from one snapshot of the Redux store: every
 * channel that qualifies, and the subset the user marked as favourite. The streamable path keeps
 * subscribed channels that have a streaming entry and pass CanWatchChannel for the account's
 * remote address. The tuneable path first requires at least one home set-top box reported as
 * connected, then keeps every subscribed channel. Both return a tuple whose first item holds all
 * matches and whose second holds the favourites, each in guide order.
 */
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Base;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.StreamingTv.Models;
using Reactive.Bindings.Helpers;
using SimpleInjector;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace BrasaNo.ViewModel.ForYou
{
    public partial class ForYouViewModel : ViewModelBase
    {

        private async Task<Tuple<List<ChannelModel>, List<ChannelModel>>> GetStreamableChannels(CancellationToken token)
        {
            // Each projection takes only the first emitted value, so the lists reflect the state
            // at call time rather than tracking later changes; the token cancels the wait.
            var tGuideState = Store.Project(i => i.GuideDataState).FirstOrDefaultAsync().ToTask(token);

            var tLastLoadedAddress = Store.Project(i => i.AccountState.RemoteAddress).FirstOrDefaultAsync().ToTask(token);

            await Task.WhenAll(tGuideState, tLastLoadedAddress);

            var localChannels = new List<ChannelModel>();
            var localFavoriteChannels = new List<ChannelModel>();

            if (tGuideState.IsCompletedSuccessfully && tLastLoadedAddress.IsCompletedSuccessfully)
            {
                // A null guide state or null channel collection yields an empty loop, and so two
                // empty lists.
                foreach (var channel in tGuideState.Result?.Channels?.OrEmpty() ?? Enumerable.Empty<ChannelModel>())
                {
                    // A null SubscribedChannels makes the comparison null, which counts as not
                    // subscribed.
                    if (tGuideState.Result?.SubscribedChannels?.Contains(channel?.Id) == true)
                    {

                        var streamingModel = tGuideState.Result?.StreamingChannels?.FirstOrDefault(i => i.ChannelId == channel.Id);

                        var remote = tGuideState.Result?.StreamingChannels?.FirstOrDefault(i => i.ChannelId == channel.Id);

                        // Channels without a matching streaming entry are dropped before
                        // CanWatchChannel is consulted.
                        if (streamingModel != null && CanWatchChannel(channel, tLastLoadedAddress.Result, streamingModel))
                        {
                            localChannels.Add(channel);

                            // Favourites are only taken from channels already accepted, so the
                            // second list is always a subset of the first; e.g. subscribed A and C
                            // with favourite C gives (A, C) and (C).
                            if (tGuideState.Result?.FavoriteChannels?.Any(i => i == channel.Id) == true)
                            {
                                localFavoriteChannels.Add(channel);
                            }
                        }
                    }
                }
            }

            return new(localChannels, localFavoriteChannels);
        }

        /// <summary>
        /// Unlike the streamable path, no per-channel streaming check is made; the set-top box
        /// status gates the whole result.
        /// </summary>
        private async Task<Tuple<List<ChannelModel>, List<ChannelModel>>> GetTuneableChannels(CancellationToken token)
        {

            var tGuideState = Store.Project(i => i.GuideDataState).FirstOrDefaultAsync().ToTask(token);

            var tLastLoadedAddress = Store.Project(i => i.AccountState.RemoteAddress).FirstOrDefaultAsync().ToTask(token);

            var tSetTopBox = Store.Project(i => i.SetTopBoxState).FirstOrDefaultAsync().ToTask(token);

            await Task.WhenAll(tGuideState, tLastLoadedAddress, tSetTopBox);

            var localChannels = new List<ChannelModel>();
            var localFavoriteChannels = new List<ChannelModel>();

            var hasOnlineSTB = false;

            if (tSetTopBox.IsCompletedSuccessfully)
            {
                var setTopBoxes = tSetTopBox.Result?.HomeSetTopBoxes;
                var statuses = tSetTopBox.Result?.Statuses;

                foreach (var homeSetTopBox in setTopBoxes)
                {
                    // A box with no entry in Statuses counts as offline.
                    if (statuses.TryGetValue(homeSetTopBox.Id, out var currentStatus))
                    {
                        if (currentStatus.State == StbState.Connected)
                        {
                            hasOnlineSTB = true;
                        }
                    }

                    // One connected box is enough, so scanning stops at the first.
                    if (hasOnlineSTB)
                    {
                        break;
                    }
                }
            }

            // With no connected box both lists come back empty, even if channels are subscribed.
            if (hasOnlineSTB && tGuideState.IsCompletedSuccessfully && tLastLoadedAddress.IsCompletedSuccessfully)
            {
                foreach (var channel in tGuideState.Result?.Channels?.OrEmpty() ?? Enumerable.Empty<ChannelModel>())
                {
                    if (tGuideState.Result?.SubscribedChannels?.Contains(channel?.Id) == true)
                    {
                        localChannels.Add(channel);

                        if (tGuideState.Result?.FavoriteChannels?.Any(i => i == channel.Id) == true)
                        {
                            localFavoriteChannels.Add(channel);
                        }
                    }
                }
            }

            return new(localChannels, localFavoriteChannels);
        }

    }
}
