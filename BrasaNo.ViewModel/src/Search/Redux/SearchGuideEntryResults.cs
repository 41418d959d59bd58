/*
 * Runs a paged guide search for a selected group entry through a message flow. Each Msg is handled
 * twice: StartedHandler sets the searching flag and records the selected guide id, while the Rx
 * Handler sends the search request with retry and emits a Finished.Msg. Finished.Handler then
 * writes the page number, data set id, next-page flag and results into the guide entry search
 * tracker and clears the searching flag. Page 0 starts a new result list, and later pages are
 * appended to it.
 */
using RaltaTix.Redux;
using IS.DeviceIdentifier;
using MediatR;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Search.Requests;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using UniversalSearch;
using static RaltaTix.Functional.GenExt;
using static RaltaTix.Functional.ResultExtensions;
using static RaltaTix.Functional.WithExtensions;

namespace BrasaNo.ViewModel.Search.Redux
{
    public static class SearchGuideEntryResults
    {
        public class Msg : IMsg
        {
            public GroupEntryInfo GroupEntry { get; }
            /// <summary>
            /// Sent with the request. The data set id from the response comes back in Finished.Msg
            /// and is stored in the tracker.
            /// </summary>
            public uint DataSetId { get; }
            public uint PageNumber { get; }
            public uint ServiceAreaId { get; }
            public ImmutableList<ChannelModel> Channels { get; }
            public ImmutableList<PackageChannelModel> SubscribedPackages { get; }
            public SearchFilterOptions FilterOptions { get; }

            public Msg(GroupEntryInfo groupEntry,
                uint dataSetId,
                uint pageNumber,
                uint serviceAreaId,
                ImmutableList<ChannelModel> channels,
                ImmutableList<PackageChannelModel> subscribedPackages,
                SearchFilterOptions filterOptions)
            {
                GroupEntry = groupEntry;
                DataSetId = dataSetId;
                PageNumber = pageNumber;
                ServiceAreaId = serviceAreaId;
                Channels = channels;
                SubscribedPackages = subscribedPackages;
                FilterOptions = filterOptions;
            }
        }

        public class StartedHandler : IMsgHandler<Msg, AppState>
        {
            /// <summary>
            /// SelectedGuideId becomes null when GroupEntry is null. IsSearching stays true until
            /// the matching Finished.Msg is handled, and the Rx handler emits one even when it
            /// skips the request.
            /// </summary>
            public AppState Handle(AppState current, Msg msg) => current
                .With(i => i.SearchState.IsSearching, true)
                .With(i => i.SearchState.SelectedGuideId, msg.GroupEntry?.Id);
        }

        public class Handler : IRxHandler<AppState>
        {
            public IDeviceIdentifier DeviceIdentifier { get; }
            public ITryRx TryRx { get; }

            public Handler(IDeviceIdentifier deviceIdentifier,
                ITryRx tryRx)
            {
                DeviceIdentifier = deviceIdentifier;
                TryRx = tryRx;
            }

            /// <summary>
            /// SelectMany lets several requests run at once. The TakeUntil drops an in-flight
            /// request for a later page (PageNumber &gt; 0) as soon as a new Msg for page 0
            /// arrives. For example, if page 2 is pending and a new search starts, page 2's results
            /// never reach the state. Requests for page 0 are never cut short this way.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs,
                IObservable<AppState> states) => msgs
                    .OfType<Msg>()
                    .SelectMany(msg => Observable.FromAsync(async () =>
                    {
                        // These defaults are what Finished.Msg carries when the request is skipped
                        // or returns nothing: no results, data set id 0 and no next page.
                        List<GuideEntryInfo> results = new List<GuideEntryInfo>();
                        uint dataSetId = 0;
                        bool hasNextPage = false;

                        // The request is sent only when there is a group entry and both the
                        // channel and subscribed package lists are non-empty. Null lists would
                        // throw on Any().
                        if (msg.GroupEntry is { } &&
                            msg.Channels.Any() &&
                            msg.SubscribedPackages.Any())
                        {
                            // A failed request, after retries, becomes an empty value, which is
                            // why the response is read through a null-conditional below.
                            var response = await TryRx.TryWithRetry(new SearchGroupResults.Request(
                                msg.GroupEntry,
                                DeviceIdentifier.UniqueDeviceID,
                                msg.DataSetId,
                                msg.PageNumber,
                                msg.ServiceAreaId,
                                msg.Channels,
                                msg.SubscribedPackages,
                                msg.FilterOptions))
                                .MapT(response => response)
                                .EmptyIfErrorT();

                            // Only the first entry of the search results list is read, and any
                            // further lists are ignored.
                            if (response?.UniversalSearchResponse.SearchResultsList.FirstOrDefault() is { } searchResult)
                            {
                                dataSetId = searchResult.DataSetId;
                                // The count is taken before entries without a GuideEntry are
                                // filtered out. A full page of 20 entries where 3 lack a guide
                                // entry therefore gives 17 results and still reports a next page.
                                hasNextPage = searchResult.SearchResultEntriesList.Count == 20;
                                results.AddRange(searchResult.SearchResultEntriesList
                                    .Where(entry => entry.GuideEntry is { })
                                    .Select(entry => entry.GuideEntry)
                                    .ToList());
                            }
                        }

                        // hasNextPage is passed explicitly, so the constructor's count-based
                        // fallback is not used on this path.
                        return new Finished.Msg(
                            msg.PageNumber,
                            dataSetId,
                            msg.GroupEntry,
                            results.ToImmutableList(),
                            hasNextPage);
                    })
                    .TakeUntil(msgs.OfType<Msg>().Where(next => msg.PageNumber > 0 && next.PageNumber == 0)));

            public static class Finished
            {
                public class Msg : IMsg
                {
                    /// <summary>
                    /// Echoed from the request so Finished.Handler can decide whether to replace or
                    /// append the stored results.
                    /// </summary>
                    public uint PageNumber { get; }
                    public uint DataSetId { get; }
                    public GroupEntryInfo SelectedGroup { get; }
                    public ImmutableList<GuideEntryInfo> Results { get; }
                    public bool HasNextPage { get; }

                    public Msg(uint pageNumber,
                        uint dataSetId,
                        GroupEntryInfo selectedGroup,
                        ImmutableList<GuideEntryInfo> results,
                        bool? hasNextPage = null)
                    {
                        PageNumber = pageNumber;
                        DataSetId = dataSetId;
                        SelectedGroup = selectedGroup;
                        Results = results;
                        // When no flag is given, a next page is assumed only when exactly 20
                        // results arrived.
                        HasNextPage = hasNextPage ?? results.Count == 20;
                    }
                }

                public class Handler : IMsgHandler<Msg, AppState>
                {
                    public AppState Handle(AppState current, Msg msg)
                    {
                        // Page 0 replaces the stored results, so a new search discards the earlier
                        // list. Any later page is appended to the tracker's current results in
                        // arrival order. A page still pending when a newer search begins is
                        // dropped by the Rx handler.
                        var results = msg.PageNumber == 0
                            ? msg.Results
                            : current.SearchState.GuideEntrySearchTracker.Results.AddRange(msg.Results);

                        // Every Finished message, including the empty one sent after a skipped or
                        // failed request, overwrites the tracker fields and clears IsSearching.
                        return current
                            .With(i => i.SearchState.GuideEntrySearchTracker.HasNextPage, msg.HasNextPage)
                            .With(i => i.SearchState.GuideEntrySearchTracker.CurrentPage, msg.PageNumber)
                            .With(i => i.SearchState.GuideEntrySearchTracker.DataSetId, msg.DataSetId)
                            .With(i => i.SearchState.GuideEntrySearchTracker.CurrentPage, msg.PageNumber)
                            .With(i => i.SearchState.GuideEntrySearchTracker.Results, results)
                            .With(i => i.SearchState.IsSearching, false);
                    }
                }
            }
        }
    }
}
