/*
 * Builds and sends an on-demand search in which each group title becomes one QUERY_STRING
 * sub-search of type VOD. The handler reads the account state once from the store and returns null
 * if there is none; otherwise it builds the endpoint from the account's external address and sends
 * the caller's UniqueIdentifier as MacAddress. Each sub-search takes the NEW flag and the accepted
 * resolutions from FilterOptions and adds a fixed VOD filter, while HIGHEST_RESOLUTION_ONLY and
 * the sort order are not read. All sub-searches share the de-duplicated package ids, service area,
 * page and 20 results per page, and the whole envelope is posted and parsed in one call.
 */
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel.Models;

using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using UniversalSearch;

namespace BrasaNo.ViewModel.Search.Requests {
    /// <summary>
    /// On-demand search by group title, limited to free, OTT-playable, non-adult titles, one
    /// sub-search per title.
    /// </summary>
    public static class SearchVodGroupTitles {
        public class Request : IRequest<UniversalSearchResponseAPI>
        {
            /// <summary>
            /// Sent as MacAddress exactly as the caller gives it; it is not checked or taken from
            /// the device.
            /// </summary>
            public string UniqueIdentifier { get; }

            public uint DataSetId { get; }
            /// <summary>
            /// Copied unchanged into every sub-search, so all titles are asked for the same page.
            /// </summary>
            public uint PageNumber { get; }
            public uint ServiceAreaId { get; }

            /// <summary>
            /// Only PackageId is read from each entry.
            /// </summary>
            public ImmutableList<PackageChannelModel> SubscribedPackages { get; }
            /// <summary>
            /// Only the NEW flag and GetResolutions() are used, so other settings in it do not
            /// change this search; a null value throws once there is at least one title.
            /// </summary>
            public SearchFilterOptions FilterOptions { get; }

            /// <summary>
            /// Each string is sent as query text as it stands, and duplicate titles give duplicate
            /// sub-searches, because Distinct is applied only to package ids.
            /// </summary>
            public ImmutableList<string> GroupTitles { get; }

            /// <summary>
            /// Takes no channel list, because on-demand search has no favourite-station filter.
            /// </summary>
            public Request(string uniqueIdentifier, uint dataSetId, uint pageNumber, uint serviceAreaId, ImmutableList<PackageChannelModel> subscribedPackages, SearchFilterOptions filterOptions, ImmutableList<string> groupTitles ) {
                UniqueIdentifier   = uniqueIdentifier;
                DataSetId          = dataSetId;
                PageNumber         = pageNumber;
                ServiceAreaId      = serviceAreaId;
                SubscribedPackages = subscribedPackages;
                FilterOptions      = filterOptions;
                GroupTitles        = groupTitles;
            }
        }


        public class QueryHandler : IRequestHandler<Request, UniversalSearchResponseAPI> {
            /// <summary>
            /// The store is only read to get the account state; the handler never dispatches to it.
            /// </summary>
            public IStore<AppState> Store { get; }

            public QueryHandler(IStore<AppState> store) {
                Store = store;
            }


            /// <summary>
            /// Returns null without any network call when the store has no account state yet.
            /// </summary>
            public async Task<UniversalSearchResponseAPI> Handle( Request request, CancellationToken cancellationToken ) {
                // FirstOrDefaultAsync takes the first projected value and completes, so the
                // handler does not stay subscribed, and the token cancels the wait.
                var accountState = await Store.Project((AppState i) => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);

                if ( accountState != null ) {
                    // The same endpoint serves guide searches; the VOD Type set on each sub-search
                    // is what selects on-demand results.
                    var url = accountState.GetExternalAddress() + "/UniversalSearch/Search/";

                    var universalSearchApiBuilder = new UniversalSearchAPI.Builder { MacAddress = request.UniqueIdentifier };

                    // Package ids are de-duplicated before sending; an empty GroupTitles list
                    // yields a request with no sub-searches.
                    universalSearchApiBuilder.UniversalSearchRequest = new UniversalSearchRequest.Builder {
                        ServiceAreaId = request.ServiceAreaId
                    }
                    .AddRangeSubscribedPackageGuids( request.SubscribedPackages.Select( i => i.PackageId ).Distinct() )
                    .AddRangeRequests( request.GroupTitles.Select(groupTitle => new SearchRequest.Builder {
                        DataSetId = request.DataSetId,
                        PageNumber = request.PageNumber,
                        ResultPerPage = 20,
                        Type = SearchType.VOD,                                  // 0 for groups, 1 for vod
                        SearchOptions = new SearchOptions.Builder  {
                            NewOnly = request.FilterOptions.FilterFlags.HasFlag(GuideFilterFlags.NEW),                    // 16
                            VodFilter = new VodSearchOptionsExtension.Builder {
                                ExcludeAdultContent = true,
                                OttPlayable = true,
                                FreeOnly = true,
                                VodGroupTitles = VodGroupTitles.NON_ADULT_ONLY
                            }
                            .Build(),
                            AcceptedResolutionsList = { request.FilterOptions.GetResolutions() }
                        }
                        .Build(),
                        SearchQuery = new SearchQuery.Builder {
                            QueryType = SearchQueryType.QUERY_STRING,
                            QueryText = groupTitle
                        }
                        .Build()
                    }.Build())
                    )
                    .Build();

                    // The response bytes are parsed as one envelope holding the results of every
                    // title in the request.
                    return UniversalSearchResponseAPI.ParseFrom( await WebHelper.SendProtoBuf( url, universalSearchApiBuilder.Build().ToByteArray(), cancellationToken ) );
                }

                // Callers get null both when the projection completes without a value and when the
                // account state is null.
                return null;
            }
        }

    }

}
