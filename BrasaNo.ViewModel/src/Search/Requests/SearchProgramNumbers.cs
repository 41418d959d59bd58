/*
 * Builds and sends a guide search in which each requested programme number becomes one sub-search.
 * A Query carries paging, service area, channels, packages, filter options and the numbers, and
 * QueryHandler reads the account state from the store once, builds the endpoint from it and
 * assembles one UniversalSearchAPI envelope. Every sub-search is a GUIDE_PROGRAM_NUMBER query with
 * 20 results per page and the adult filter set to NO_ADULT_CHANNELS, and it passes the request's
 * channel numbers as favourite stations. Results are ordered by episode start time when SortOrder
 * is EpisodicDate and by LCN ascending for any other value. The envelope is posted once and the
 * reply parsed into the returned response.
 */
using MediatR;
using BrasaNo.Common;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Guide.Channel.Models;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using UniversalSearch;
using BrasaNo.ViewModel.Extensions;
using IS.DeviceIdentifier;
using RaltaTix.Redux;

namespace BrasaNo.ViewModel.Search.Requests {

    /// <summary>
    /// Guide search by programme number; one sub-search per number, all sent in a single protobuf
    /// call.
    /// </summary>
    public static class SearchProgramNumbers {

        /// <summary>
        /// Unlike the group-title requests, this one carries no device identifier; the handler
        /// fills it in from its injected dependency.
        /// </summary>
        public class Query : IRequest<UniversalSearchResponseAPI>
        {
            /// <summary>
            /// DataSetId and PageNumber are copied unchanged into every sub-search, so all
            /// programme numbers are paged together rather than each on its own.
            /// </summary>
            public uint DataSetId { get; }
            public uint PageNumber { get; }
            public uint ServiceAreaId { get; }
            /// <summary>
            /// The Number of each channel is sent as a favourite station in every sub-search; an
            /// empty list sends no favourite stations.
            /// </summary>
            public ImmutableList<ChannelModel> Channels { get; }

            /// <summary>
            /// Only PackageId is read from each entry.
            /// </summary>
            public ImmutableList<PackageChannelModel> SubscribedPackages { get; }
            /// <summary>
            /// Supplies the NEW and HIGHEST_RESOLUTION_ONLY flags, the accepted resolutions and the
            /// sort order; it is read inside each sub-search, so a null value throws once there is
            /// at least one programme number.
            /// </summary>
            public SearchFilterOptions FilterOptions { get; }

            public ImmutableList<uint> ProgramNumbers { get; }

            /// <summary>
            /// programNumbers is a params array, so calling with no numbers gives an empty list and
            /// a request with no sub-searches.
            /// </summary>
            public Query(uint dataSetId, uint pageNumber, uint serviceAreaId, ImmutableList<ChannelModel> channels, ImmutableList<PackageChannelModel> subscribedPackages, SearchFilterOptions filterOptions, params uint[] programNumbers ) {
                DataSetId          = dataSetId;
                PageNumber         = pageNumber;
                ServiceAreaId      = serviceAreaId;
                Channels           = channels;
                SubscribedPackages = subscribedPackages;
                FilterOptions      = filterOptions;

                // The array is copied into an immutable list, so later changes to the caller's
                // array do not reach the query; passing null explicitly makes this call throw.
                ProgramNumbers     = programNumbers.ToImmutableList();
            }
        }


        public class QueryHandler : IRequestHandler<Query, UniversalSearchResponseAPI> {
            public IDeviceIdentifier DeviceIdentifier { get; }
            /// <summary>
            /// The store is only read here; the handler never dispatches to it.
            /// </summary>
            public IStore<AppState> Store { get; }


            public QueryHandler( IDeviceIdentifier deviceIdentifier, IStore<AppState> store) {
                DeviceIdentifier = deviceIdentifier;
                Store = store;
            }


            /// <summary>
            /// Unlike the group-title searches, the device id comes from the injected
            /// IDeviceIdentifier rather than from the caller.
            /// </summary>
            public async Task<UniversalSearchResponseAPI> Handle( Query request, CancellationToken cancellationToken ) {
                // Returns null without sending when no account state is present.
                var accountState = await Store.Project((AppState i) => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);

                if ( accountState != null ) {
                    // The path is appended to the account's external address, so the request goes
                    // to the server tied to the signed-in account.
                    var url = accountState.GetExternalAddress() + "/UniversalSearch/Search/";

                    // UniqueDeviceID is read on each call, so MacAddress carries whatever the
                    // identifier returns at send time.
                    var universalSearchApiBuilder = new UniversalSearchAPI.Builder { MacAddress = DeviceIdentifier.UniqueDeviceID };

                    // Package ids are de-duplicated, and every sub-search shares the same package
                    // list, service area and page settings.
                    universalSearchApiBuilder.UniversalSearchRequest = new UniversalSearchRequest.Builder {
                        ServiceAreaId = request.ServiceAreaId
                    }
                    .AddRangeSubscribedPackageGuids( request.SubscribedPackages.Select( i => i.PackageId ).Distinct() )
                    .AddRangeRequests( request.ProgramNumbers.Select( programNumber => new SearchRequest.Builder { 
                        DataSetId       = request.DataSetId,
                        PageNumber      = request.PageNumber,
                        ResultPerPage   = 20,
                        Type            = SearchType.GROUP,
                        SearchOptions   = new SearchOptions.Builder  { 
                            NewOnly                 = request.FilterOptions.FilterFlags.HasFlag(GuideFilterFlags.NEW),                    // 16
                            HighestResolutionOnly   = request.FilterOptions.FilterFlags.HasFlag(GuideFilterFlags.HIGHEST_RESOLUTION_ONLY), // 2
                            GuideFilter = new GuideSearchOptionsExtension.Builder { 
                                GuideAdultFilter        = GuideAdultChannelFilter.NO_ADULT_CHANNELS,                                          // 1
                                SearchLike              = false,
                                Order                   = request.FilterOptions.SortOrder == SortType.EpisodicDate ? GuideSearchResultOrder.EPISODE_START_TIME_ASCENDING : GuideSearchResultOrder.LCN_ASCENDING
                            }
                            .AddRangeFavoriteStationNumbers(request.Channels.Select( i => i.Number ))
                            .Build(),
                            AcceptedResolutionsList = { request.FilterOptions.GetResolutions() }
                        }
                        .Build(),
                        SearchQuery = new SearchQuery.Builder {
                            QueryType = SearchQueryType.GUIDE_PROGRAM_NUMBER, 
                            GuideProgramNumber = programNumber
                        }
                        .Build()
                    }.Build())
                    )
                    .Build();

                    // A failed send or a body that is not a valid response propagates out of the
                    // handler as an exception.
                    return UniversalSearchResponseAPI.ParseFrom( await WebHelper.SendProtoBuf( url, universalSearchApiBuilder.Build().ToByteArray(), cancellationToken ) );
                }

                // FirstOrDefaultAsync yields null when the projection completes without a value,
                // and a null projected state also lands here; in both cases nothing is sent.
                return null;
            }
        }

    }

}
