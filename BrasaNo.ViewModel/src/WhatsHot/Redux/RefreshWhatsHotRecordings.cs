/*
 * Turns a viewer-count statistics snapshot into the list of cells for the What's Hot recordings
 * view and stores it in app state. The Handler ranks statistics entries by viewer count and gives
 * each a display weight relative to the top entry. It then looks up the group entry for each
 * distinct program number with one batched search. For each entry that has a group it pages
 * through that group's results to find the matching guide entry. The resulting cells are sent in a
 * Finished.Msg, whose handler stores them and clears the refreshing flag.
 */
using CLProtoMessages;
using IS.DeviceIdentifier;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Search.Requests;
using BrasaNo.ViewModel.Sync;
using BrasaNo.ViewModel.WhatsHot.Wrappers;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using UniversalSearch;

namespace BrasaNo.ViewModel.WhatsHot.Redux
{
    public static class RefreshWhatsHotRecordings
    {
        /// <summary>
        /// Carries everything the refresh needs, so the handler reads no app state: channel lists
        /// and service area for the searches, recordings for matching, and the viewer statistics
        /// that drive ranking.
        /// </summary>
        public class Msg : IMsg
        {
            public uint ServiceAreaId { get; }
            public ImmutableList<ChannelModel> Channels { get; }
            public ImmutableList<PackageChannelModel> SubscribedChannelPackages { get; }
            public ImmutableList<RecordingModel> Recordings { get; }
            public RecordingStatisticsMessage RecordingStatistics { get; }

            public Msg(
                uint serviceAreaId,
                ImmutableList<ChannelModel> channels,
                ImmutableList<PackageChannelModel> subscribedChannelPackages,
                ImmutableList<RecordingModel> recordings,
                RecordingStatisticsMessage recordingStatistics)
            {
                ServiceAreaId = serviceAreaId;
                Channels = channels;
                SubscribedChannelPackages = subscribedChannelPackages;
                Recordings = recordings;
                RecordingStatistics = recordingStatistics;
            }
        }

        /// <summary>
        /// Each group search request includes DeviceIdentifier.UniqueDeviceID, and TryRx wraps
        /// every search with retries.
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

            /// <summary>
            /// Each Msg starts its own async run through SelectMany, so overlapping refreshes run
            /// concurrently and their Finished messages are merged in the order they complete.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                return msgs.OfType<Msg>().SelectMany(msg => Observable.FromAsync(async () =>
                {
                    var stationRecordingData = new List<WhatsHotRecordingViewCellWrapper>();

                    // Later code treats index 0 as the reference entry and scales every other
                    // entry against it, so this descending order is required.
                    var recordingsOrderedByCount = msg.RecordingStatistics.EntriesList.OrderByDescending(i => i.ViewerCount).ToList();

                    var first = recordingsOrderedByCount.FirstOrDefault();

                    if (first != null)
                    {
                        // The top entry's share of all viewers as a whole percent, capped at 100;
                        // Math.Max stops division by zero when the total is 0. Example: 30 of 200
                        // viewers gives 3000/200 = 15.
                        var percent = Math.Min(100u, 100u * first.ViewerCount / Math.Max(1u, msg.RecordingStatistics.TotalViewerCount));

                        // The top entry's weight goes up in steps with its share: up to 10% gives
                        // 6, 11–20% gives 7, up to 10 at over 40%. So 15% gives 7.
                        double max;
                        if (percent <= 10u)
                        {
                            max = 6.0;
                        }
                        else if (percent <= 20u)
                        {
                            max = 7.0;
                        }
                        else if (percent <= 30u)
                        {
                            max = 8.0;
                        }
                        else if (percent <= 40u)
                        {
                            max = 9.0;
                        }
                        else
                        {
                            max = 10.0;
                        }

                        var recordings = msg.Recordings;

                        // DistinctBy keeps the first entry for each program number, which is its
                        // highest-count entry. The result sends each program to the search only
                        // once, in rank order.
                        var groupsToSearch = recordingsOrderedByCount
                            .DistinctBy(i => i.ProgramId.ProgramNumber)
                            .OrderByDescending(i => i.ViewerCount)
                            .Select(i => i.ProgramId.ProgramNumber)
                            .ToArray();

                        // The query asks for one result set per program number. The loop below
                        // pairs them with groupsToSearch by position.
                        var programSearchResponse = await TryRx.TryWithRetry(new SearchProgramNumbers.Query(0, 0, msg.ServiceAreaId, msg.Channels, msg.SubscribedChannelPackages, SearchFilterOptions.Empty, groupsToSearch))
                            .VerifySearchResult()
                            .MapT(response => response)
                            .EmptyIfErrorT();

                        // Maps program number to the data set id and group entry that
                        // RetrieveGuideEntry needs. Entries whose program has no group here
                        // produce no cell.
                        var groups = new Dictionary<uint /* Program Number */, (uint /* Data Set Id */, GroupEntryInfo)>();

                        for (var index = 0; index < groupsToSearch.Length; ++index)
                        {
                            var programNumber = groupsToSearch[index];
                            // When a position has no result or no entries, the null-conditional
                            // chain yields null and that program is skipped.
                            var searchResult = programSearchResponse.UniversalSearchResponse.SearchResultsList.IndexOrDefault(index);
                            var groupEntry = searchResult?.SearchResultEntriesList?.FirstOrDefault()?.GroupEntry;
                            if (groupEntry != null)
                            {
                                groups[programNumber] = (searchResult.DataSetId, groupEntry);
                            }
                        }

                        // The top entry gets a cell only if its group was found. Its weight is
                        // always max, and its percent still scales the other entries even when it
                        // has no cell.
                        if (groups.TryGetValue(first.ProgramId.ProgramNumber, out var group))
                        {
                            var resultGuideEntry = await RetrieveGuideEntry(msg.ServiceAreaId, msg.Channels, msg.SubscribedChannelPackages, group.Item2, first.ProgramId, group.Item1);

                            // When no guide entry is found, both sides of each comparison in this
                            // lookup are null. The Channel assignment below sets null for that
                            // case, so no channel is attached.
                            var channel = msg.Channels.FirstOrDefault(i => i.GuideProviderStationId == resultGuideEntry?.GuideProviderStationId && i.Number == resultGuideEntry?.StationNumber);

                            stationRecordingData.Add(
                                new WhatsHotRecordingViewCellWrapper(first.ProgramId, max, group.Item2, resultGuideEntry)
                                {
                                    Recording = recordings.FindRecordingForProgramId(first.ProgramId),
                                    Program = resultGuideEntry?.ToProgram(channel),
                                    Channel = resultGuideEntry != null ? channel : null
                                }
                            );
                        }

                        // Entries that share a program number still each get a cell, because they
                        // all look up the same group.
                        foreach (var item in recordingsOrderedByCount.Skip(1))
                        {
                            var p = Math.Min(100u, 100u * item.ViewerCount / Math.Max(1u, msg.RecordingStatistics.TotalViewerCount));
                            // Weight relative to the top entry, scaled to max, using integer steps
                            // before the double multiply. Example with percent 15 and max 7: 12 of
                            // 200 viewers gives p = 6, then 600/15 = 40, and 40 × 7 / 100 = 2.8.
                            var defaultPrcnt = p * 100u / Math.Max(1u, percent) * max / 100.0;
                            // A weight of 0, from a tiny share after integer division, is raised
                            // to 1 so every listed entry gets a visible weight.
                            var rounded = defaultPrcnt > 0 ? defaultPrcnt : 1;

                            if (groups.TryGetValue(item.ProgramId.ProgramNumber, out var itemGroup))
                            {
                                var itemResultGuideEntry = await RetrieveGuideEntry(msg.ServiceAreaId, msg.Channels, msg.SubscribedChannelPackages, itemGroup.Item2, item.ProgramId, itemGroup.Item1);

                                stationRecordingData.Add(
                                    new WhatsHotRecordingViewCellWrapper(item.ProgramId, rounded, itemGroup.Item2, itemResultGuideEntry)
                                    {
                                        Recording = recordings.FindRecordingForProgramId(item.ProgramId),
                                        Program = itemResultGuideEntry.ToProgram(null),
                                        Channel = itemResultGuideEntry != null ? msg.Channels.FirstOrDefault(i => i.GuideProviderStationId == itemResultGuideEntry.GuideProviderStationId && i.Number == itemResultGuideEntry.StationNumber) : null
                                    }
                                );
                            }
                        }
                    }

                    // A Finished message is emitted even when the statistics are empty, so the
                    // refreshing flag is always cleared. The list may then be empty.
                    return (IMsg)new Finished.Msg(stationRecordingData.ToImmutableList());
                }));
            }

            /// <summary>
            /// Pages through a group's results sorted by start time and returns the first guide
            /// entry matching the program id, or null if none of the pages has one.
            /// </summary>
            private async Task<GuideEntryInfo> RetrieveGuideEntry(
                uint serviceAreaId,
                ImmutableList<ChannelModel> channels,
                ImmutableList<PackageChannelModel> subscribedChannelPackages,
                GroupEntryInfo groupEntry,
                ProgramID programId,
                uint dataSetId)
            {
                var options = SearchFilterOptions.Empty.With(i => i.SortOrder, SortType.StartTime);

                var pageSize = 20;

                // Integer division, with the loop including the final index, fetches one more page
                // than full pages. Example: 45 entries gives pages = 2, so pages 0, 1 and 2 are
                // fetched, covering 60 slots.
                var pages = groupEntry.NumEntries / pageSize;

                GuideEntryInfo result = null;

                // Stops as soon as a match is found, so later pages are not requested.
                for (uint pageIndex = 0; result == null && pageIndex <= pages; ++pageIndex)
                {
                    var search = await TryRx.TryWithRetry(new SearchGroupResults.Request(groupEntry, DeviceIdentifier.UniqueDeviceID, dataSetId, pageIndex, serviceAreaId, channels, subscribedChannelPackages, options))
                        .VerifySearchResult()
                        .MapT(response => response)
                        .EmptyIfErrorT();

                    var searchResult = search.UniversalSearchResponse.SearchResultsList.FirstOrDefault();

                    var items = (searchResult?.SearchResultEntriesList).OrEmpty();

                    foreach (var item in items)
                    {
                        // A match needs program number, episode number and program type to agree.
                        // Entries without a guide entry fail through the null-conditional
                        // comparisons.
                        if (item.GuideEntry?.ProgramNumber == programId.ProgramNumber
                            && item.GuideEntry?.EpisodeNumber == programId.EpisodeNumber
                            && item.GuideEntry?.ProgramType == programId.ProgramType)
                        {
                            result = item.GuideEntry;
                            break;
                        }
                    }
                }

                return result;
            }

            public static class Finished
            {
                public class Msg : IMsg
                {
                    public ImmutableList<WhatsHotRecordingViewCellWrapper> Recordings { get; }

                    public Msg(ImmutableList<WhatsHotRecordingViewCellWrapper> recordings)
                    {
                        Recordings = recordings;
                    }
                }

                /// <summary>
                /// Replaces the What's Hot recordings with the new list and clears
                /// RefreshingRecordings in the same state update.
                /// </summary>
                public class Handler : IMsgHandler<Msg, AppState>
                {
                    public AppState Handle(AppState current, Msg msg)
                    {
                        return current
                            .With(i => i.WhatsHotAppState.Recordings, msg.Recordings)
                            .With(i => i.WhatsHotAppState.RefreshingRecordings, false);
                    }
                }
            }
        }
    }
}
