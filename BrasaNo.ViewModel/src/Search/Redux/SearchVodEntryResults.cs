/*
 * Loads the video-on-demand entries of one selected group from a universal search service, one
 * page per message. StartedHandler marks the search as running and stores the selected group.
 * Handler sends a SearchVodGroupTitles request, with retries, built from the device id and the
 * paging, area, package and filter data in the Msg, then turns the first result list into a
 * Finished.Msg. Finished.Handler either replaces or appends results based on the page number and
 * records the data set id and next-page state. The data set id stored there is what a later page
 * message can carry back.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Net.Http;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using CLProtoMessages;
using RaltaTix.Functional;
using RaltaTix.Redux;
using BrasaNo.Common;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Guide.Channel;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.Redux;
using BrasaNo.ViewModel.Recordings.Wrappers;
using BrasaNo.ViewModel.Search.Requests;
using Newtonsoft.Json;
using SimpleInjector;
using UniversalSearch;

namespace BrasaNo.ViewModel.Search.Redux
{
    public static class SearchVodEntryResults
    {
        public class Msg : IMsg
        {
            public UInt32 PageNumber { get; }

            public UInt32 DataSetId { get; }
            public UInt32 ServiceAreaId { get; }

            public GroupEntryInfo GroupEntry { get; }
            public System.Collections.Immutable.ImmutableList<PackageChannelModel> SubscribedPackages { get; }
            public AppStates.SearchFilterOptions FilterOptions { get; }

            public Msg(UInt32 pageNumber, UInt32 dataSetId, UInt32 serviceAreaId,  GroupEntryInfo groupEntry, System.Collections.Immutable.ImmutableList<PackageChannelModel> subscribedPackages, AppStates.SearchFilterOptions filterOptions)
            {
                this.PageNumber = pageNumber;

                this.DataSetId = dataSetId;

                this.ServiceAreaId = serviceAreaId;

                this.GroupEntry = groupEntry;

                this.SubscribedPackages = subscribedPackages;
                this.FilterOptions = filterOptions;
            }
        }

        public class StartedHandler : IMsgHandler<Msg, AppStates.AppState>
        {
            public AppStates.AppState Handle(AppStates.AppState current, Msg msg)
            {
                // The group is stored before the reply arrives, so state reflects the selection
                // while the request is running.
                return current
                        .With(i => i.SearchState.IsSearching, true)
                        .With(i => i.SearchState.SelectedVodResult, msg.GroupEntry);
            }
        }

        public class Handler : IRxHandler<AppStates.AppState>
        {
            public IS.DeviceIdentifier.IDeviceIdentifier DeviceIdentifier { get; }
            public BrasaNo.ViewModel.Helpers.ITryRx TryRx { get; }

            public Handler(IS.DeviceIdentifier.IDeviceIdentifier deviceIdentifier, BrasaNo.ViewModel.Helpers.ITryRx tryRx)

            {
                this.DeviceIdentifier = deviceIdentifier;
                this.TryRx = tryRx;
            }

            public IObservable<IMsg> Handle(
                IObservable<IMsg> msgs,
                IObservable<AppStates.AppState> states)
            {
                // SelectMany lets requests for several messages run at once, and Finished messages
                // come out in completion order. TakeUntil drops a pending request for a later page
                // when a page-0 Msg arrives. For example, if page 2 is still loading when a new
                // page-0 search starts, page 2 never reaches the reducer and is not appended to
                // the new results. A page-0 request is never cut this way.
                return msgs.OfType<Msg>()
                        .SelectMany(msg => Observable.FromAsync(async () =>
                        {
                            var vodEntries = new List<VodEntryInfo>();
                            uint dataSetId = 0;
                            bool hasNextPage = false;
                            // The group name is sent as a one-item list, and MapT passes the
                            // response through unchanged; the null-conditional below handles the
                            // case where no response value comes back.
                            UniversalSearchResponseAPI vodResult =
                                await TryRx.TryWithRetry(
                                    new SearchVodGroupTitles.Request(this.DeviceIdentifier.UniqueDeviceID,
                                    msg.DataSetId, msg.PageNumber, msg.ServiceAreaId, msg.SubscribedPackages, msg.FilterOptions, System.Collections.Immutable.ImmutableList<string>.Empty.Add(msg.GroupEntry.Name)))
                                    .MapT((response) => response)
                                    .EmptyIfErrorT();

                            // Only the first entry of SearchResultsList is read; any others are
                            // ignored.
                            var vodSearchResult = vodResult?.UniversalSearchResponse.SearchResultsList.FirstOrDefault();

                            if(vodSearchResult != null)
                            {
                                // The id from the reply replaces the 0 default, and
                                // Finished.Handler stores it in the tracker.
                                dataSetId = vodSearchResult.DataSetId;
                                hasNextPage = vodSearchResult.SearchResultEntriesList.Count == 20;
                                // Entries without a VodEntry are skipped, so fewer entries can be
                                // appended than were received.
                                vodEntries.AddRange(vodSearchResult.SearchResultEntriesList.Where(i => i.VodEntry != null).Select(entry => entry.VodEntry));
                            }

                            // With no result this still reports the requested page, with data set
                            // 0, no entries and no next page. On page 0 that empties the list, and
                            // on later pages it appends nothing and stops further paging.
                            return new Finished.Msg(msg.PageNumber,
                                            dataSetId,
                                            msg.GroupEntry,
                                            vodEntries.ToImmutableList(),
                                            hasNextPage);
                        })
                        .TakeUntil(msgs.OfType<Msg>().Where(next => msg.PageNumber > 0 && next.PageNumber == 0)));
            }

            public static class Finished
            {
                public class Msg : IMsg
                {
                    public UInt32 PageNumber { get; }
                    public UInt32 DataSetId { get; }
                    public GroupEntryInfo SelectedGroup { get; }
                    public System.Collections.Immutable.ImmutableList<VodEntryInfo> Results { get; }
                    public bool HasNextPage { get; }

                    public Msg(UInt32 pageNumber, UInt32 dataSetId, GroupEntryInfo selectedGroup, System.Collections.Immutable.ImmutableList<VodEntryInfo> results, bool hasNextPage)
                    {
                        this.PageNumber = pageNumber;
                        this.DataSetId = dataSetId;

                        this.SelectedGroup = selectedGroup;
                        this.Results = results;
                        this.HasNextPage = hasNextPage;
                    }
                }

                public class Handler : IMsgHandler<Msg, AppStates.AppState>
                {
                    public AppStates.AppState Handle(AppStates.AppState current, Msg msg)
                    {
                        // Page 0 replaces the list; any other page appends to what is stored. For
                        // example, 20 stored entries plus a page-1 reply of 15 gives 35, while a
                        // page-0 reply of 15 leaves just those 15.
                        var results = msg.PageNumber == 0 ? msg.Results : current.SearchState.VodEntrySearchTracker.Results.AddRange(msg.Results);
                        // A next page is assumed only when the service sends exactly 20 entries. For example,
                        // 20 gives HasNextPage true and 19 gives false. Entries skipped for a
                        // missing VodEntry do not lower this count.
                        return current.With(i => i.SearchState.VodEntrySearchTracker.HasNextPage, msg.HasNextPage)
                                      .With(i => i.SearchState.VodEntrySearchTracker.CurrentPage, msg.PageNumber)
                                      .With(i => i.SearchState.VodEntrySearchTracker.DataSetId, msg.DataSetId)
                                      .With(i => i.SearchState.VodEntrySearchTracker.CurrentPage, msg.PageNumber)
                                      .With(i => i.SearchState.VodEntrySearchTracker.Results, results)
                                      .With(i => i.SearchState.IsSearching, false);
                    }
                }
            }
        }
    }
}
