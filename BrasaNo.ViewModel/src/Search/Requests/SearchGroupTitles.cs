/*
 * Runs a batched group search against the universal search service over protobuf. The handler
 * reads the account state from the store, builds the endpoint from that state's external address,
 * turns each group title into one search entry, posts the serialized message and parses the reply.
 * If the store yields no account state, it returns null and makes no network call. The lists and
 * FilterOptions are read without null checks, so callers must supply them.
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
    public static class SearchGroupTitles {
        public class Request : IRequest<UniversalSearchResponseAPI>
        {
            /// <summary>
            /// Sent as the MacAddress field of the outer API message, not inside the individual
            /// searches.
            /// </summary>
            public string UniqueIdentifier { get; }

            public uint DataSetId { get; }
            public uint PageNumber { get; }
            public uint ServiceAreaId { get; }
            public ImmutableList<ChannelModel> Channels { get; }

            public ImmutableList<PackageChannelModel> SubscribedPackages { get; }
            public SearchFilterOptions FilterOptions { get; }

            /// <summary>
            /// Each title becomes its own SearchRequest in the batch, so an empty list sends a
            /// request with no searches.
            /// </summary>
            public ImmutableList<string> GroupTitles { get; }

            public Request(string uniqueIdentifier, uint dataSetId, uint pageNumber, uint serviceAreaId, ImmutableList<ChannelModel> channels, ImmutableList<PackageChannelModel> subscribedPackages, SearchFilterOptions filterOptions, ImmutableList<string> groupTitles ) {
                UniqueIdentifier   = uniqueIdentifier;
                DataSetId          = dataSetId;
                PageNumber         = pageNumber;
                ServiceAreaId      = serviceAreaId;
                Channels           = channels;
                SubscribedPackages = subscribedPackages;
                FilterOptions      = filterOptions;
                GroupTitles        = groupTitles;
            }
        }


        public class QueryHandler : IRequestHandler<Request, UniversalSearchResponseAPI> {
            public IStore<AppState> Store { get; }

            public QueryHandler(IStore<AppState> store) {
                Store = store;
            }


            public async Task<UniversalSearchResponseAPI> Handle( Request request, CancellationToken cancellationToken ) {
                // Takes the first value the projection emits, or null if the sequence completes
                // empty. The cancellation token can abandon this wait.
                var accountState = await Store.Project((AppState i) => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);

                if ( accountState != null ) {
                    // If GetExternalAddress returns a base address A, the request is posted to
                    // A/UniversalSearch/Search/.
                    var url = accountState.GetExternalAddress() + "/UniversalSearch/Search/";

                    var universalSearchApiBuilder = new UniversalSearchAPI.Builder { MacAddress = request.UniqueIdentifier };

                    // Package IDs are de-duplicated before they are added. Every per-title search
                    // shares the same DataSetId and PageNumber, a page size of 20, NewOnly and
                    // HighestResolutionOnly taken from the filter flags, adult channels excluded,
                    // and the channel numbers listed as favorite stations. Only QueryText differs,
                    // so titles "A" and "B" give two otherwise identical group searches.
                    universalSearchApiBuilder.UniversalSearchRequest = new UniversalSearchRequest.Builder {
                        ServiceAreaId = request.ServiceAreaId
                    }
                    .AddRangeSubscribedPackageGuids( request.SubscribedPackages.Select( i => i.PackageId ).Distinct() )
                    .AddRangeRequests( request.GroupTitles.Select( groupTitle => new SearchRequest.Builder { 
                        DataSetId       = request.DataSetId,
                        PageNumber      = request.PageNumber,
                        ResultPerPage   = 20,
                        Type            = SearchType.GROUP,                 // 0
                        SearchOptions   = new SearchOptions.Builder  { 
                            NewOnly                 = request.FilterOptions.FilterFlags.HasFlag(GuideFilterFlags.NEW),                    // 16
                            HighestResolutionOnly   = request.FilterOptions.FilterFlags.HasFlag(GuideFilterFlags.HIGHEST_RESOLUTION_ONLY), // 2
                            GuideFilter = new GuideSearchOptionsExtension.Builder { 
                                GuideAdultFilter        = GuideAdultChannelFilter.NO_ADULT_CHANNELS,                                          // 1
                                SearchLike              = false,
                                Order                   = default(GuideSearchResultOrder)
                            }
                            .AddRangeFavoriteStationNumbers(request.Channels.Select( i => i.Number ))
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

                    // Serializes the built message, posts the bytes with the caller's token, and
                    // parses the returned bytes. Errors from sending or parsing are not caught
                    // here.
                    return UniversalSearchResponseAPI.ParseFrom( await WebHelper.SendProtoBuf( url, universalSearchApiBuilder.Build().ToByteArray(), cancellationToken ) );
                }

                // Callers must treat null as the case where no account state was available.
                return null;
            }
        }

    }
}
