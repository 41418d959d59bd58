/*
 * Turns a snapshot of viewer counts into the What's Hot channel list. The Handler takes each Msg
 * and ranks its statistics entries by viewer count. It fetches the guide schedule for those
 * channels over the next five minutes. It then builds one wrapper per channel that matches a
 * ChannelModel, each with a tally scaled against the most-watched channel and any matching
 * recording. The list is emitted as a Finished.Msg, whose handler stores it in the app state and
 * clears the refreshing flag; a refresh with no statistics entries still emits an empty list.
 */
using CLProtoMessages;
using RaltaTix.Functional;
using RaltaTix.ManageBrasaNo;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Recordings.Models;
using static BrasaNo.ViewModel.Search.Requests.GetGuideSchedule;
using BrasaNo.ViewModel.WhatsHot.Wrappers;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using UniversalSearch;

namespace BrasaNo.ViewModel.WhatsHot.Redux
{
    public static class RefreshWhatsHotChannels
    {
        /// <summary>
        /// Input for one refresh: the service area used for the schedule request, the channels and
        /// recordings to match against, and the current viewer statistics.
        /// </summary>
        public class Msg : IMsg
        {
            public Guid ServiceAreaGuid { get; }
            public ImmutableList<ChannelModel> Channels { get; }
            public ImmutableList<RecordingModel> Recordings { get; }
            public ChannelStatisticsMessage ChannelStatistics { get; }

            public Msg(Guid serviceAreaGuid, ImmutableList<ChannelModel> channels, ImmutableList<RecordingModel> recordings, ChannelStatisticsMessage channelStatistics)
            {
                ServiceAreaGuid = serviceAreaGuid;
                Channels = channels;
                Recordings = recordings;
                ChannelStatistics = channelStatistics;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public Handler(ITryRx tryRx)
            {
                TryRx = tryRx;
            }

            public ITryRx TryRx { get; }

            /// <summary>
            /// SelectMany runs a separate asynchronous pass for each Msg, so overlapping refreshes
            /// can each emit their own Finished message.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
                => msgs.OfType<Msg>()
                    .SelectMany(msg => Observable.FromAsync(async () =>
                    {
                        var channels = new List<WhatsHotChannelViewCellWrapper>();
                        IList<ChannelStatisticsEntry> entriesList = msg.ChannelStatistics.EntriesList;
                        // Sorting in descending order puts the most-watched channel first, and the
                        // loop below depends on this when it skips the first entry.
                        List<ChannelStatisticsEntry> list = entriesList.OrderByDescending(i => i.ViewerCount).ToList();

                        var mostWatchedChannel = list.FirstOrDefault();

                        // The guide window starts at the current time, so the first schedule
                        // entry is the programme airing now.
                        var now = DateTime.Now;
                        var nowPlus5Minutes = new TimeRange(now, now.AddMinutes(5));

                        if (mostWatchedChannel != null)
                        {
                            // The top channel's share of all viewers, as a percentage capped at
                            // 100. Math.Max stops a zero total from causing a division by zero.
                            // For example, 300 of 1000 viewers gives 30.
                            var tallyViewerCount = Math.Min(100, 100 * mostWatchedChannel.ViewerCount / Math.Max(1, msg.ChannelStatistics.TotalViewerCount));
                            double maxTally;
                            // The top share picks the largest tally on a scale of 6 to 10. A share
                            // of 30 falls in the third band, so maxTally is 8.
                            if (tallyViewerCount <= 10)
                                maxTally = 6;
                            else if (tallyViewerCount <= 20)
                                maxTally = 7;
                            else if (tallyViewerCount <= 30)
                                maxTally = 8;
                            else if (tallyViewerCount <= 40)
                                maxTally = 9;
                            else
                                maxTally = 10;

                            var mostWatchedProgram = msg.Channels.FirstOrDefault(i => i.Number == mostWatchedChannel.ChannelNumber);
                            // A single schedule request covers every ranked channel and is retried
                            // through TryRx. If the request fails, the result is an empty list, so
                            // the programmes stay null and the refresh still finishes.
                            var channelList = await TryRx.TryWithRetry(new Request(
                                msg.ServiceAreaGuid,
                                list.Select(i => i.ChannelNumber).ToImmutableList(),
                                nowPlus5Minutes)).MapT(response => response.GetGuideScheduleResponse.GuideScheduleEntriesList).EmptyIfErrorT();
                            // Uses the first schedule entry for the top channel. It stays null
                            // when the schedule has no entry for that channel, and the cell is
                            // still added as long as the channel model exists.
                            var whatsOnMostWatchedProgram = channelList.FirstOrDefault(i => i.ChannelNumber == mostWatchedChannel.ChannelNumber)?.ScheduleEntriesList.FirstOrDefault()?.ToProgram(mostWatchedProgram);
                            if (mostWatchedProgram != null)
                                channels.Add(new WhatsHotChannelViewCellWrapper(whatsOnMostWatchedProgram, mostWatchedProgram, maxTally) { Recording = msg.Recordings.FindRecordingForProgram(whatsOnMostWatchedProgram) });

                            foreach (var result in list.Skip(1))
                            {
                                // Scales this channel's share against the top share and then onto
                                // maxTally. Continuing the example, 150 of 1000 viewers is 15, 15
                                // * 100 / 30 is 50, and 50 * 8 / 100 gives a tally of 4.
                                var part = Math.Min(100, 100 * result.ViewerCount / Math.Max(1, msg.ChannelStatistics.TotalViewerCount)) * 100 / Math.Max(1, tallyViewerCount) * maxTally / 100;
                                // A computed tally of zero becomes 1, so every listed channel
                                // keeps a non-zero tally.
                                var tally = part > 0 ? part : 1;

                                var channel = msg.Channels.FirstOrDefault(i => i.Number == result.ChannelNumber);
                                var guideChannelScheduleEntry = channelList.FirstOrDefault(i => i.ChannelNumber == result.ChannelNumber);

                                var program = guideChannelScheduleEntry?.ScheduleEntriesList.FirstOrDefault()?.ToProgram(channel);

                                // Entries with no matching ChannelModel are dropped. A channel
                                // with no schedule entry is still added, with a null program.
                                if (channel != null)
                                    channels.Add(new WhatsHotChannelViewCellWrapper(program, channel, tally) { Recording = msg.Recordings.FindRecordingForProgram(program) });
                            }
                        }

                        // The cast makes the lambda return IMsg, which matches the stream type
                        // that Handle returns.
                        return (IMsg)new Finished.Msg(channels.ToImmutableList());
                    }));

            public static class Finished
            {
                public class Msg : IMsg
                {
                    public ImmutableList<WhatsHotChannelViewCellWrapper> Channels { get; }

                    public Msg(ImmutableList<WhatsHotChannelViewCellWrapper> channels)
                    {
                        Channels = channels;
                    }
                }

                public class Handler : IMsgHandler<Msg, AppState>
                {
                    /// <summary>
                    /// Replaces the stored channel list without merging, and sets
                    /// RefreshingChannels to false in the same state update.
                    /// </summary>
                    public AppState Handle(AppState current, Msg msg)
                        => current.With(i => i.WhatsHotAppState.Channels, msg.Channels)
                            .With(i => i.WhatsHotAppState.RefreshingChannels, false);
                }
            }
        }
    }
}
