/*
 * Requests the details of one on-demand title from the universal search service. MediatR routes a
 * Request to RequestHandler, which reads the account from the Redux store. The handler builds a
 * protobuf message with the asset identifiers, the data set and the caller's subscriptions, sends
 * it to the account's search endpoint and parses the response.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using IS.DeviceIdentifier;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Guide.Channel.Models;
using RaltaTix.Redux;
using IS.Protobuf;
using UniversalSearch;

namespace BrasaNo.ViewModel.Search.Requests
{
	public static class GetVodDetails
	{
		public class Request : IRequest<UniversalSearchResponseAPI>
		{
			public uint ServiceAreaId { get; }

			public string AssetId { get; }

			public uint AssetKey { get; }

			public string ProviderId { get; }

			public ImmutableList<PackageChannelModel> ChannelPackages { get; }

			public ImmutableList<uint> AlaCarteChannels { get; }

			public uint DataSetId { get; }

			/// <summary>
			/// dataSetId is 0 when the caller omits it, and it is passed to the service unchanged.
			/// </summary>
			public Request(uint serviceAreaId, string assetId, uint assetKey, string providerId, ImmutableList<PackageChannelModel> channelPackages, ImmutableList<uint> alaCarteChannels, uint dataSetId = 0)
			{
				ServiceAreaId = serviceAreaId;
				AssetId = assetId;
				AssetKey = assetKey;
				ProviderId = providerId;
				ChannelPackages = channelPackages;
				AlaCarteChannels = alaCarteChannels;
				DataSetId = dataSetId;
			}
		}

		public class RequestHandler : IRequestHandler<Request, UniversalSearchResponseAPI>
		{
			public IDeviceIdentifier DeviceIdentifier { get; }

			public IStore<AppState> Store { get; }

			public RequestHandler(IDeviceIdentifier deviceIdentifier, IStore<AppState> store)
			{
				DeviceIdentifier = deviceIdentifier;
				Store = store;
			}

			public async Task<UniversalSearchResponseAPI> Handle(Request request, CancellationToken cancellationToken)
			{
				var account = await Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);

				// Subscriptions are reduced to unique values before sending: packages with ids A,
				// A, B give package GUIDs A and B, and a-la-carte channels 5, 5, 7 give 5 and 7.
				var data = new UniversalSearchAPI.Builder
				{
					MacAddress = DeviceIdentifier.UniqueDeviceID,
					GetVodTitleDetailsRequest = new GetVodTitleDetailsRequest.Builder
					{
						ServiceAreaId = request.ServiceAreaId,
						DataSetId = request.DataSetId,
						AssetId = request.AssetId,
						AssetKey = request.AssetKey,
						ProviderId = request.ProviderId,
						SubscribedPackageGuidsList = { request.ChannelPackages.Select(i => i.PackageId).Distinct() },
						SubscribedALaCarteChannelNumbersList = { request.AlaCarteChannels.Distinct() }
					}.Build()
				}.Build();

				// ConfigureAwait(false) lets the parsing continue without returning to the
				// caller's synchronization context.
				return UniversalSearchResponseAPI.ParseFrom(await WebHelper.SendProtoBuf(account.GetExternalAddress(true) + "/UniversalSearch/Search/", data.ToByteArray(), cancellationToken).ConfigureAwait(false));
			}
		}
	}
}
