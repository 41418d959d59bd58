/*
 * Runs a paged title search against the guide and folds the results into the guide search tracker
 * in the app state. A Msg is handled twice: StartedHandler marks the search as running, while
 * Handler sends the request and emits a Finished.Msg, plus a ClearSearchEntryResults.Msg on page
 * 0. Finished.Handler then replaces the tracker results for page 0 or appends them for later
 * pages, records the paging data and clears the searching flag.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using RaltaTix.Functional;
using RaltaTix.Redux;
using IS.DeviceIdentifier;
using MediatR;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Search.Requests;
using UniversalSearch;
using static RaltaTix.Functional.Prelude;

namespace BrasaNo.ViewModel.Search.Redux
{
    public static class SearchGuideTitle
    {
        /// <summary>
        /// Parameters for one page of a title search; the same message type drives both
        /// StartedHandler and Handler.
        /// </summary>
        public class Msg : IMsg
        {
            /// <summary>
            /// Data set id passed on to the service; Finished.Handler stores the id the service
            /// returns, not this one, in the tracker.
            /// </summary>
            public uint DataSetId { get; }
            /// <summary>
            /// Zero starts a new search: its results replace earlier ones, and its arrival cancels
            /// pending requests for later pages. Higher numbers append to what is held.
            /// </summary>
            public uint PageNumber { get; }
            public uint ServiceAreaId { get; }
            public string Title { get; }
            public ImmutableList<ChannelModel> Channels { get; }
            public ImmutableList<PackageChannelModel> SubscribedPackages { get; }
            public SearchFilterOptions FilterOptions { get; }

            public Msg(uint dataSetId,
                        uint pageNumber,
                        uint serviceAreaId,
                        string title,
                        ImmutableList<ChannelModel> channels,
                        ImmutableList<PackageChannelModel> subscribedPackages,
                        SearchFilterOptions filterOptions)
            {
                DataSetId = dataSetId;
                PageNumber = pageNumber;
                ServiceAreaId = serviceAreaId;
                Title = title;
                Channels = channels;
                SubscribedPackages = subscribedPackages;
                FilterOptions = filterOptions;
            }
        }

        /// <summary>
        /// Reducer for the same Msg: sets IsSearching, which stays true until Finished.Handler
        /// resets it.
        /// </summary>
        public class StartedHandler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg)
                => current.With(i => i.SearchState.IsSearching, true);
        }

        /// <summary>
        /// Turns each Msg into an asynchronous service call and maps the reply into result messages
        /// for the reducers.
        /// </summary>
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

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs,
                                            IObservable<AppState> states)
            {
                return msgs.OfType<Msg>()
                           .SelectMany(msg =>
                           {
                               // Each Msg gets its own request, and SelectMany lets several run at
                               // once. TakeUntil drops a request for page 1 or above once a later
                               // Msg for page 0 arrives, so a stale page can't be appended after a
                               // new search has begun. Page 0 requests are never cut off this way.
                               // The final SelectMany flattens the returned list into single
                               // messages.
                               return Observable.FromAsync(async () =>
                               {
                                    var results = new List<GroupEntryInfo>();

                                    uint dataSetId = 0;
                                    bool hasNextPage = false;
                                    // The title is sent as a one-item list. The request goes
                                    // through TryWithRetry, and MapT passes the response through
                                    // unchanged.
                                    var searchResponse = await TryRx.TryWithRetry(
                                                                   new SearchGroupTitles.Request(
                                                                        DeviceIdentifier.UniqueDeviceID,
                                                                        msg.DataSetId,
                                                                        msg.PageNumber,
                                                                        msg.ServiceAreaId,
                                                                        msg.Channels,
                                                                        msg.SubscribedPackages,
                                                                        msg.FilterOptions,
                                                                        ImmutableList<string>.Empty.Add(msg.Title)
                                                                   ))
                                                              .MapT(response => response)
                                                              .EmptyIfErrorT();

                                    // Only the first search result is read. If the response or
                                    // that result is null, the defaults above stand: no entries,
                                    // data set id 0 and no next page.
                                    var searchResult = searchResponse?.UniversalSearchResponse.SearchResultsList
                                                                      .FirstOrDefault();
                                    if (searchResult != null)
                                    {
                                        dataSetId = searchResult.DataSetId;
                                        // A full page is taken to be 20 entries: exactly 20 gives
                                        // true, while 13 gives false. The count includes entries
                                        // whose GroupEntry is null, which are dropped below, so a
                                        // page may add fewer than 20 results yet still report a
                                        // next page.
                                        hasNextPage = searchResult.SearchResultEntriesList.Count() is 20;

                                        foreach (GroupEntryInfo groupEntryInfo in searchResult.SearchResultEntriesList.Where(e => e.GroupEntry != null)
                                                                                                                      .Select(e => e.GroupEntry))
                                        {
                                            results.Add(groupEntryInfo);
                                        }
                                    }

                                   // A new search also emits ClearSearchEntryResults, placed after
                                   // Finished in the returned list.
                                   if (msg.PageNumber == 0)
                                   {
                                       return List<IMsg>(new Finished.Msg(msg.PageNumber,
                                                                          dataSetId,
                                                                          msg.Title,
                                                                          results.ToImmutableList(),
                                                                          hasNextPage),
                                                         new ClearSearchEntryResults.Msg());
                                   }

                                   return List<IMsg>(new Finished.Msg(msg.PageNumber,
                                                                      dataSetId,
                                                                      msg.Title,
                                                                      results.ToImmutableList(),
                                                                      hasNextPage));
                               })
                               .TakeUntil(msgs.OfType<Msg>().Where(next => msg.PageNumber > 0 && next.PageNumber == 0));
                           })
                           .SelectMany(msg => msg);
            }

            public static class Finished
            {
                public class Msg : IMsg
                {
                    public uint PageNumber { get; }
                    public uint DataSetId { get; }
                    public string Title { get; }
                    /// <summary>
                    /// Only this page's entries, with null group entries already removed.
                    /// </summary>
                    public ImmutableList<GroupEntryInfo> GuideResults { get; }
                    public bool HasNextPage { get; }

                    public Msg(uint pageNumber,
                               uint dataSetId,
                               string title,
                               ImmutableList<GroupEntryInfo> guideResults,
                               bool hasNextPage)
                    {
                        PageNumber = pageNumber;
                        DataSetId = dataSetId;
                        Title = title;
                        GuideResults = guideResults;
                        HasNextPage = hasNextPage;
                    }
                }

                public class Handler : IMsgHandler<Msg, AppState>
                {
                    /// <summary>
                    /// Page 0 replaces the tracker's results, while any other page appends: 20 held
                    /// plus 20 on page 1 gives 40. Title, current page, next-page flag and data set
                    /// id are overwritten in either case, and IsSearching goes back to false.
                    /// </summary>
                    public AppState Handle(AppState current, Msg msg)
                    {
                        ImmutableList<GroupEntryInfo> results = msg.PageNumber is 0 ? msg.GuideResults
                                                                                : current.SearchState.GuideSearchTracker.Results
                                                                                         .AddRange(msg.GuideResults);

                        return current.With(i => i.SearchState.Title, msg.Title)
                                      .With(i => i.SearchState.GuideSearchTracker.Results, results)
                                      .With(i => i.SearchState.GuideSearchTracker.CurrentPage, msg.PageNumber)
                                      .With(i => i.SearchState.GuideSearchTracker.HasNextPage, msg.HasNextPage)
                                      .With(i => i.SearchState.GuideSearchTracker.DataSetId, msg.DataSetId)
                                      .With(i => i.SearchState.IsSearching, false);
                    }
                }
            }
        }
    }
}
