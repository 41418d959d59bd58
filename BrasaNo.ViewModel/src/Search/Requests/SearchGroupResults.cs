/*
 * Loads one page of guide search results for a chosen group from the universal search service. A
 * Request bundles the group entry, the device identifier, the page, the service area, the favorite
 * channels, the subscribed packages and the filter options. QueryHandler reads the account from
 * the Redux store and turns all of these into a single guide-type SearchRequest inside a protobuf
 * envelope. It posts that envelope to the account's search endpoint and parses the reply. When no
 * account is in the store, it returns null without any network call.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using IS.Protobuf;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Extensions;
using BrasaNo.ViewModel.Guide.Channel.Models;
using RaltaTix.Redux;
using UniversalSearch;

namespace BrasaNo.ViewModel.Search.Requests
{
	public static class SearchGroupResults
	{
		public class Request : IRequest<UniversalSearchResponseAPI>
		{
			public GroupEntryInfo GroupEntry { get; }

			/// <summary>
			/// Sent as the envelope's MacAddress, so the caller supplies the device identity here;
			/// the handler does not inject one.
			/// </summary>
			public string UniqueIdentifier { get; }

			public uint DataSetId { get; }

			public uint PageNumber { get; }

			public uint ServiceAreaId { get; }

			public ImmutableList<ChannelModel> Channels { get; }

			public ImmutableList<PackageChannelModel> SubscribedPackages { get; }

			public SearchFilterOptions FilterOptions { get; }

			public Request(GroupEntryInfo groupEntry, string uniqueIdentifier, uint dataSetId, uint pageNumber, uint serviceAreaId, ImmutableList<ChannelModel> channels, ImmutableList<PackageChannelModel> subscribedPackages, SearchFilterOptions filterOptions)
			{
				GroupEntry = groupEntry;
				UniqueIdentifier = uniqueIdentifier;
				DataSetId = dataSetId;
				PageNumber = pageNumber;
				ServiceAreaId = serviceAreaId;
				Channels = channels;
				SubscribedPackages = subscribedPackages;
				FilterOptions = filterOptions;
			}
		}

		public class QueryHandler : IRequestHandler<Request, UniversalSearchResponseAPI>
		{
			public IStore<AppState> Store { get; }

			public QueryHandler(IStore<AppState> store)
			{
				Store = store;
			}

			public async Task<UniversalSearchResponseAPI> Handle(Request request, CancellationToken cancellationToken)
			{
				var account = await Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);
				if (account != null)
				{
					var url = account.GetExternalAddress(true) + "/UniversalSearch/Search/";
					// An empty package or channel list is replaced by a new empty list, so either
					// branch sends an empty repeated field. Package ids are deduplicated, but
					// channel numbers are sent as given.
					var data = new UniversalSearchAPI.Builder
					{
						MacAddress = request.UniqueIdentifier,
						UniversalSearchRequest = new UniversalSearchRequest.Builder
						{
							ServiceAreaId = request.ServiceAreaId,
							SubscribedPackageGuidsList = { request.SubscribedPackages.Any() ? request.SubscribedPackages.Select(i => i.PackageId).Distinct() : new List<string>() },
							RequestsList =
							{
								new SearchRequest.Builder
								{
									// Results come in pages of 20, counted by the service's own
									// page numbering. The filter flags set NewOnly and
									// HighestResolutionOnly, adult channels are always excluded
									// and results are ordered alphabetically. The query names the
									// group as a root group by both its id and its name.
									DataSetId = request.DataSetId,
									PageNumber = request.PageNumber,
									ResultPerPage = 20,
									Type = SearchType.Guide,
									SearchOptions = new SearchOptions.Builder
									{
										NewOnly = request.FilterOptions.FilterFlags.HasFlag(GuideFilterFlags.NewOnly),
										HighestResolutionOnly = request.FilterOptions.FilterFlags.HasFlag(GuideFilterFlags.HighestResolutionOnly),
										AcceptedResolutionsList = { request.FilterOptions.GetResolutions() },
										GuideFilter = new GuideSearchOptionsExtension.Builder
										{
											FavoriteStationNumbersList = { request.Channels.Any() ? request.Channels.Select(i => i.Number) : new List<uint>() },
											GuideAdultFilter = GuideAdultChannelFilter.DoNotIncludeAdult,
											SearchLike = false,
											Order = GuideSearchResultOrder.ByAlphabetic
										}.Build()
									}.Build(),
									SearchQuery = new SearchQuery.Builder
									{
										Id = request.GroupEntry.Id,
										QueryType = SearchQueryType.RootGroup,
										GroupName = request.GroupEntry.Name
									}.Build()
								}.Build()
							}
						}.Build()
					}.Build();

					return UniversalSearchResponseAPI.ParseFrom(await WebHelper.SendProtoBuf(url, data.ToByteArray(), cancellationToken));
				}

				return null;
			}
		}
	}
}
