/*
 * Runs paged VOD title searches and accumulates their results in SearchState. When a Msg is
 * dispatched, StartedHandler sets IsSearching. Handler sends a search Request through TryRx with
 * retry, keeps the first result set and emits Finished.Msg, plus ClearSearchEntryResults.Msg for
 * page 0. Finished.Handler replaces or appends results, records the page, data set id and
 * next-page flag, and clears IsSearching.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using IS.DeviceIdentifier;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.ViewModel.AppStates;
using static BrasaNo.ViewModel.Search.Requests.SearchVodGroupTitles;
using BrasaNo.ViewModel.Helpers;
using static RaltaTix.Functional.Prelude;

namespace BrasaNo.ViewModel.Search.Redux
{
    public static class SearchVodTitle
    {
        #region Msgs

        public class Msg : IMsg
        {
            public uint DataSetId { get; }

            public uint PageNumber { get; }

            public uint ServiceAreaId { get; }

            public string Title { get; }

            public ImmutableList<Guide.Channel.Models.PackageChannelModel> SubscribedPackages { get; }
            public SearchFilterOptions FilterOptions { get; }

            public Msg(uint dataSetId, uint pageNumber, uint serviceAreaId, string title, ImmutableList<Guide.Channel.Models.PackageChannelModel> subscribedPackages, SearchFilterOptions filterOptions)
            {
                DataSetId = dataSetId;
                PageNumber = pageNumber;
                ServiceAreaId = serviceAreaId;
                Title = title;
                SubscribedPackages = subscribedPackages;
                FilterOptions = filterOptions;
            }
        }

        #endregion

        #region Msg Handlers

        /// <summary>
        /// Runs for the same Msg that Handler picks up, so IsSearching is true until Finished.Msg
        /// arrives.
        /// </summary>
        public class StartedHandler : IMsgHandler<Msg, AppState>
        {
            public AppState Handle(AppState current, Msg msg)
                => current.With(i => i.SearchState.IsSearching, true);
        }

        #endregion

        #region Rx Handler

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
            /// Each Msg runs its own request. A request for a later page is dropped if a page-0
            /// search arrives before it completes, so results for the old title are not appended to
            /// the new search. Page-0 requests are never dropped this way. The final SelectMany
            /// flattens each returned list into separate messages.
            /// </summary>
            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
                => msgs.OfType<Msg>()
                    .SelectMany(msg => Observable.FromAsync(async () =>
                    {
                        // These defaults stay in place when the search yields nothing: no titles
                        // and data set 0.
                        var titles = new List<global::UniversalSearch.SearchResultEntry>();
                        var dataSetId = (uint)0;

                        var processResult = TryRx.TryWithRetry(new Request(
                                DeviceIdentifier.UniqueDeviceID,
                                msg.DataSetId,
                                msg.PageNumber,
                                msg.ServiceAreaId,
                                msg.SubscribedPackages,
                                msg.FilterOptions,
                                ImmutableList<string>.Empty.Add(msg.Title)))
                            .MapT(response => response)
                            .EmptyIfErrorT();

                        var response = await processResult;

                        // Only the first result set in the response is used; the null checks mean
                        // a missing response still produces a Finished.Msg with no titles.
                        var searchResult = response?.UniversalSearchResponse.SearchResultsList.FirstOrDefault();

                        if (searchResult != null)
                        {
                            dataSetId = searchResult.DataSetId;
                            titles.AddRange(searchResult.SearchResultEntriesList);
                        }

                        // A first page also emits ClearSearchEntryResults.Msg after the results.
                        return msg.PageNumber == 0
                            ? List<IMsg>(new Finished.Msg(msg.PageNumber, dataSetId, msg.Title, titles.ToImmutableList()),
                                new ClearSearchEntryResults.Msg())
                            : List<IMsg>(new Finished.Msg(msg.PageNumber, dataSetId, msg.Title, titles.ToImmutableList()));
                    })
                    .TakeUntil(msgs.OfType<Msg>().Where(next => msg.PageNumber > 0 && next.PageNumber == 0)))
                    .SelectMany(msg => msg);

            public static class Finished
            {
                public class Msg : IMsg
                {
                    public uint PageNumber { get; }
                    public uint DataSetId { get; }
                    public string Title { get; }
                    public ImmutableList<global::UniversalSearch.SearchResultEntry> Results { get; }

                    public Msg(uint pageNumber, uint dataSetId, string title, ImmutableList<global::UniversalSearch.SearchResultEntry> results)
                    {
                        PageNumber = pageNumber;
                        DataSetId = dataSetId;
                        Title = title;
                        Results = results;
                    }
                }

                public class Handler : IMsgHandler<Msg, AppState>
                {
                    public AppState Handle(AppState current, Msg msg)
                    {
                        // Page 0 replaces the stored results, while any later page appends. For
                        // example, page 1 with 20 entries after 20 existing entries gives 40.
                        var results = msg.PageNumber == 0
                            ? msg.Results
                            : current.SearchState.VodSearchTracker.Results.AddRange(msg.Results);

                        // HasNextPage treats a page of exactly 20 entries as full: 20 results give
                        // true and 7 give false. IsSearching is cleared last in the same update.
                        return current
                            .With(i => i.SearchState.Title, msg.Title)
                            .With(i => i.SearchState.VodSearchTracker.Results, results)
                            .With(i => i.SearchState.VodSearchTracker.CurrentPage, msg.PageNumber)
                            .With(i => i.SearchState.VodSearchTracker.HasNextPage, msg.Results.Count == 20)
                            .With(i => i.SearchState.VodSearchTracker.DataSetId, msg.DataSetId)
                            .With(i => i.SearchState.IsSearching, false);
                    }
                }
            }
        }

        #endregion
    }
}
