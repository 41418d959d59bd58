/*
 * Refreshes the "what's hot" series list in a Redux-style store. A Msg carries the service area,
 * channels, subscribed packages, series rules and viewer statistics. Handler ranks the statistics
 * entries by viewer count and searches for their program numbers with retries. Each entry whose
 * program and channel are both found becomes a cell wrapper with a rating. It then emits
 * Finished.Msg, whose handler stores the list in WhatsHotAppState.Series and clears
 * RefreshingSeries. The top entry's rating depends on its share of all viewers, and every other
 * rating is scaled relative to it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using CLProtoMessages;
using IS.DeviceIdentifier;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common.Extensions;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Search.Requests;
using BrasaNo.ViewModel.Sync;
using BrasaNo.ViewModel.Recordings.SeriesRules.Models;
using BrasaNo.ViewModel.WhatsHot.Wrappers;
using UniversalSearch;

namespace BrasaNo.ViewModel.WhatsHot.Redux
{
    public static class RefreshWhatsHotSeries
    {
        /// <summary>
        /// Input for one refresh. SeriesRuleStatistics supplies the ranking along with the program
        /// and channel numbers. Channels feed both the search and the channel lookup for each
        /// entry, and SeriesRules is used only to attach a matching rule to each cell.
        /// </summary>
        public class Msg : IMsg
        {
            public uint ServiceAreaId { get; }

            public ImmutableList<ChannelModel> Channels { get; }

            public ImmutableList<PackageChannelModel> SubscribedChannelPackages { get; }

            public ImmutableList<SeriesRuleModel> SeriesRules { get; }

            public SeriesRuleStatisticsMessage SeriesRuleStatistics { get; }

            public Msg(uint serviceAreaId, ImmutableList<ChannelModel> channels, ImmutableList<PackageChannelModel> subscribedChannelPackages, ImmutableList<SeriesRuleModel> seriesRules, SeriesRuleStatisticsMessage seriesRuleStatistics)
            {
                ServiceAreaId = serviceAreaId;
                Channels = channels;
                SubscribedChannelPackages = subscribedChannelPackages;
                SeriesRules = seriesRules;
                SeriesRuleStatistics = seriesRuleStatistics;
            }
        }

        /// <summary>
        /// Side-effect handler that turns each incoming Msg into one asynchronous search, yielding
        /// a Finished.Msg when that search completes.
        /// </summary>
        public class Handler : IRxHandler<AppState>
        {
            public IDeviceIdentifier DeviceIdentifier { get; }

            public ITryRx TryRx { get; }

            public Handler(IDeviceIdentifier deviceIdentifier, ITryRx tryRx)
            {
                DeviceIdentifier = deviceIdentifier;
                TryRx = tryRx;
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                return
                    msgs
                        .OfType<Msg>()
                        .SelectMany(msg =>
                            Observable.FromAsync(async () =>
                            {
                                var seriesList = new List<WhatsHotSeriesViewCellWrapper>();

                                var seriesRules = msg.SeriesRuleStatistics.EntriesList;

                                // Sorted by viewer count, highest first. OrderByDescending is
                                // stable, so ties keep their statistics order and the first of
                                // them counts as most watched.
                                var mostActiveSeriesRules =
                                    seriesRules
                                        .OrderByDescending(i => i.ViewerCount)
                                        .ToList();

                                var mostWatchedSeriesRule = mostActiveSeriesRules.FirstOrDefault();

                                // With no entries at all, nothing is searched and an empty list is
                                // still emitted.
                                if (mostWatchedSeriesRule != null)
                                {
                                    // The top entry's share of all viewers as a whole percent,
                                    // capped at 100; Max(1, ...) avoids a divide by zero when the
                                    // total is 0. E.g. 30 of 200 viewers gives 3000 / 200 = 15.
                                    var topPopularity =
                                        Math.Min(
                                            100u,
                                            100u * mostWatchedSeriesRule.ViewerCount /
                                            Math.Max(1, msg.SeriesRuleStatistics.TotalViewerCount));

                                    double multiplyBy;

                                    // Maps the top share to the top rating in steps of ten: 15
                                    // gives 7, and anything above 40 gives 10.
                                    if (topPopularity <= 10) multiplyBy = 6;
                                    else if (topPopularity <= 20) multiplyBy = 7;
                                    else if (topPopularity <= 30) multiplyBy = 8;
                                    else if (topPopularity <= 40) multiplyBy = 9;
                                    else multiplyBy = 10;

                                    // DistinctBy keeps the first, and so highest-viewed, entry per
                                    // program number. The repeated sort is stable and keeps that
                                    // order, so the search gets each program once, in rank order.
                                    var programNumbers =
                                        mostActiveSeriesRules
                                            .DistinctBy(i => i.ProgramNumber)
                                            .OrderByDescending(i => i.ViewerCount)
                                            .Select(i => i.ProgramNumber)
                                            .ToArray();

                                    // A search over the ranked program numbers with retries;
                                    // SearchFilterOptions.Empty adds no extra filters.
                                    var r =
                                        await
                                            TryRx.TryWithRetry(
                                                    new SearchProgramNumbers.Query(
                                                        0,
                                                        0,
                                                        msg.ServiceAreaId,
                                                        msg.Channels,
                                                        msg.SubscribedChannelPackages,
                                                        SearchFilterOptions.Empty,
                                                        programNumbers))
                                                .VerifySearchResult()
                                                .MapT(response => response)
                                                .EmptyIfErrorT();

                                    var dictionary = new Dictionary<uint, (uint DataSetId, GroupEntryInfo GroupEntryInfo)>();

                                    // Search results are matched to program numbers by position,
                                    // so the j-th result list belongs to programNumbers[j]. A
                                    // missing result, or one without entries, leaves that program
                                    // out, and only the group entry of its first result is kept.
                                    for (int j = 0; j < programNumbers.Length; j++)
                                    {
                                        var programNumber = programNumbers[j];

                                        var result =
                                            r.UniversalSearchResponse.SearchResultsList.IndexOrDefault(j);

                                        var groupEntryInfo = result?.SearchResultEntriesList?.FirstOrDefault()?.GroupEntry;

                                        if (groupEntryInfo != null)
                                        {
                                            dictionary[programNumber] = (result.DataSetId, groupEntryInfo);
                                        }
                                    }

                                    // The top entry is added only if its program was found and its
                                    // channel number matches one in Channels. Otherwise it is
                                    // dropped, but its share still sets the scale for the rest.
                                    if (dictionary.TryGetValue(
                                        mostWatchedSeriesRule.ProgramNumber,
                                        out var groupEntryInfoTuple))
                                    {
                                        var mostWatchedChannel =
                                            msg.Channels.FirstOrDefault(i => i.Number == mostWatchedSeriesRule.ChannelNumber);

                                        if (mostWatchedChannel != null)
                                        {
                                            seriesList.Add(
                                                new WhatsHotSeriesViewCellWrapper(
                                                    mostWatchedSeriesRule,
                                                    groupEntryInfoTuple.Item2,
                                                    mostWatchedChannel,
                                                    rating: multiplyBy)
                                                {
                                                    SeriesRule = msg.SeriesRules.FindSeriesRuleByProgramNumber(mostWatchedSeriesRule.ProgramNumber),
                                                    Program = groupEntryInfoTuple.Item2.ToSkeletonProgram(
                                                        mostWatchedSeriesRule.ProgramNumber,
                                                        mostWatchedSeriesRule.ChannelNumber,
                                                        mostWatchedChannel.Id)
                                                });
                                        }
                                    }

                                    // Every remaining entry is rated, not just distinct programs,
                                    // so two entries sharing a program number on different
                                    // channels each produce a cell.
                                    foreach (var result in mostActiveSeriesRules.Skip(1))
                                    {
                                        var popularity =
                                            Math.Min(
                                                100u,
                                                100u * result.ViewerCount /
                                                Math.Max(1, msg.SeriesRuleStatistics.TotalViewerCount));

                                        // Scales the top rating by this entry's share relative to
                                        // the top share. The first division is integer: popularity
                                        // 5 against a top of 15 gives 500 / 15 = 33, then 33 * 7 /
                                        // 100 = 2.31.
                                        var relativeWeighting = popularity * 100 / Math.Max(1, topPopularity) * multiplyBy /
                                                 100;

                                        // Only an exact 0 is raised to 1, so small positive
                                        // ratings such as 0.18 pass through unchanged.
                                        var weighting = relativeWeighting > 0 ? relativeWeighting : 1;

                                        if (dictionary.TryGetValue(
                                            result.ProgramNumber,
                                            out var groupEntryInfoTuple4))
                                        {
                                            // An entry whose channel number is not in Channels is
                                            // skipped, just as the top entry would be.
                                            var channel =
                                                msg.Channels.FirstOrDefault(i => i.Number == result.ChannelNumber);

                                            if (channel != null)
                                            {
                                                seriesList.Add(
                                                    new WhatsHotSeriesViewCellWrapper(
                                                        result,
                                                        groupEntryInfoTuple4.Item2,
                                                        channel,
                                                        rating: weighting)
                                                    {
                                                        SeriesRule = msg.SeriesRules.FindSeriesRuleByProgramNumber(result.ProgramNumber),
                                                        Program = groupEntryInfoTuple4.Item2.ToSkeletonProgram(
                                                            result.ProgramNumber,
                                                            channel.Number,
                                                            channel.Id)
                                                    });
                                            }
                                        }
                                    }
                                }

                                // Cast to IMsg so the lambda's result matches the
                                // IObservable<IMsg> the handler returns.
                                return (IMsg) new Finished.Msg(seriesList.ToImmutableList());
                            }));
            }

            /// <summary>
            /// Completion message and reducer for a refresh.
            /// </summary>
            public static class Finished
            {
                public class Msg : IMsg
                {
                    public ImmutableList<WhatsHotSeriesViewCellWrapper> Series { get; }

                    public Msg(ImmutableList<WhatsHotSeriesViewCellWrapper> series)
                    {
                        Series = series;
                    }
                }

                public class Handler : IMsgHandler<Msg, AppState>
                {
                    public AppState Handle(AppState current, Msg msg)
                    {
                        // Replaces the whole series list rather than merging into it, and clears
                        // RefreshingSeries even when the list is empty.
                        return
                            current
                                .With(i => i.WhatsHotAppState.Series, msg.Series)
                                .With(i => i.WhatsHotAppState.RefreshingSeries, false);
                    }
                }
            }
        }
    }
}
