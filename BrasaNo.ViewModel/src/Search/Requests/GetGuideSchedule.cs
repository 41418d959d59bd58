/*
 * Fetches guide schedule data for a set of channels over a time window from the universal search
 * service. MediatR routes a Request to RequestHandler, which reads the current account from the
 * Redux store and packs the request into a protobuf message tagged with this device's identifier.
 * It then posts the bytes to the account's search endpoint and parses the reply. When no account
 * is in the store, no call is made and null is returned.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using IS.Protobuf;
using IS.DeviceIdentifier;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.AppStates;
using RaltaTix.Redux;
using UniversalSearch;

namespace BrasaNo.ViewModel.Search.Requests
{
	public static class GetGuideSchedule
	{
		public class Request : IRequest<UniversalSearchResponseAPI>
		{
			public Guid ServiceAreaGuid { get; }

			public ImmutableList<uint> ChannelNumbers { get; }

			public TimeRange TimeRange { get; }

			public Request(Guid serviceAreaGuid, ImmutableList<uint> channelNumbers, TimeRange timeRange)
			{
				ServiceAreaGuid = serviceAreaGuid;
				ChannelNumbers = channelNumbers;
				TimeRange = timeRange;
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
				// Takes the first AccountState the store projection yields, and account is null if
				// the sequence completes without one; the token cancels this wait.
				var account = await Store.Project(i => i.AccountState).FirstOrDefaultAsync().ToTask(cancellationToken);
				if (account != null)
				{
					var url = account.GetExternalAddress(true) + "/UniversalSearch/Search/";

					// Both time bounds are sent as UTC epoch seconds, and the channel numbers are
					// copied as given, duplicates included.
					var data = new UniversalSearchAPI.Builder
					{
						MacAddress = DeviceIdentifier.UniqueDeviceID,
						GetGuideScheduleRequest = new GetGuideScheduleRequest.Builder
						{
							ServiceAreaGuid = request.ServiceAreaGuid.ToString(),
							ChannelNumbersList = { request.ChannelNumbers },
							EpochTimeLower = request.TimeRange.LowerBound.GetUTCSeconds(),
							EpochTimeUpper = request.TimeRange.UpperBound.GetUTCSeconds()
						}.Build()
					}.Build().ToByteArray();

					return UniversalSearchResponseAPI.ParseFrom(await WebHelper.SendProtoBuf(url, data, cancellationToken));
				}

				return null;
			}
		}
	}
}
