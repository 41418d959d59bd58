/*
 * Answers a MediatR request for a service area's channels and station associations, choosing one
 * of three fetch paths based on the account's IPTV version read from the first store state. The
 * oldest path reads both tables from the local service-area database. The middle path reads the
 * same tables but keeps only the channels whose number appears in a channel lineup downloaded from
 * the account's external address, and it also returns that lineup's package list. The newest path
 * skips the database, sends three protobuf requests in parallel and pairs stations with channels
 * by station ID. A null result means the store produced no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using SQLite;
using System.Collections.Immutable;
using BrasaNo.Common;
using BrasaNo.Protos.ChannelLineupProto;
using BrasaNo.Protos.StationProto;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Interfaces.Internal;
using RaltaTix.Redux;
using IS.DeviceIdentifier;
using BrasaNo.ViewModel.Databases.ServiceAreaContext.Models;

namespace BrasaNo.ViewModel.Guide.Channel.Requests
{
    public static class GetChannelData
    {
        /// <summary>
        /// Carries only the service-area GUID, which selects the local database and is also sent to
        /// the server in both network paths.
        /// </summary>
        public class Request : IRequest<ChannelDataModel>
        {
            public Guid ServiceAreaGuid { get; }

            public Request(Guid serviceAreaGuid)
            {
                ServiceAreaGuid = serviceAreaGuid;
            }
        }

        public class RequestHandler : IRequestHandler<Request, ChannelDataModel>
        {
            public IDbFetcher DbFetcher { get; }
            public IFeatureValidator FeatureValidator { get; }
            public IStore<AppState> Store { get; }

            private IDeviceIdentifier DeviceIdentifier;

            public RequestHandler(IStore<AppState> store, IDbFetcher dbFetcher, IFeatureValidator featureValidator, IDeviceIdentifier deviceIdentifier)
            {
                DbFetcher = dbFetcher;
                FeatureValidator = featureValidator;
                Store = store;
                DeviceIdentifier = deviceIdentifier;
            }

            public async Task<ChannelDataModel> Handle(Request request, CancellationToken cancellationToken)
            {
                // Takes the first state the store emits; FirstOrDefaultAsync yields null if the
                // sequence completes without one, and the token cancels the wait.
                var state = await Store.Project(i => i).FirstOrDefaultAsync().ToTask(cancellationToken);
                if (state != null)
                {
                    // The newest version is checked first, so an account that passes both checks
                    // always takes the V3 path.
                    if (FeatureValidator.HasIptv20(state.AccountState.IptvVersion))
                    {
                        return await GetChannelDataV3(state.AccountState,state.ApplicationState, request.ServiceAreaGuid, cancellationToken);
                    }

                    if (FeatureValidator.HasIptv19_2(state.AccountState.IptvVersion))
                    {
                        return await GetChannelDataV2(state.AccountState, request.ServiceAreaGuid, cancellationToken);
                    }

                    return await GetChannelDataV1(request.ServiceAreaGuid);
                }

                return null;
            }

            /// <summary>
            /// Runs synchronously and wraps the result in a completed task. The lists are read
            /// right after QueryServiceAreaDb returns, so they hold only what the callback has
            /// added by then. Every channel gets a null lineup entry, and the package list is null.
            /// </summary>
            private Task<ChannelDataModel> GetChannelDataV1(Guid serviceAreaGuid)
            {
                var channels = new List<ChannelModel>();
                var stationAssociations = new List<StationAssociationModel>();

                DbFetcher.QueryServiceAreaDb(serviceAreaGuid, db =>
                {
                    var dbChannels = db.Table<Databases.ServiceAreaContext.Models.Channel>().ToList();
                    var stationAssociationsDb = db.Table<Databases.ServiceAreaContext.Models.StationAssociation>().ToList();

                    channels.AddRange(dbChannels.Select(i => new ChannelModel(i, null)));
                    stationAssociations.AddRange(stationAssociationsDb.Select(i => new StationAssociationModel(i)));
                });

                return Task.FromResult(new ChannelDataModel(channels.ToImmutableList(), stationAssociations.ToImmutableList(), null));
            }

            /// <summary>
            /// The lambda replaces dbChannels as a whole instead of adding to it. The outer
            /// variable is captured, so the loop below sees the table read from the database.
            /// </summary>
            private async Task<ChannelDataModel> GetChannelDataV2(AccountState accountState, Guid serviceAreaGuid, CancellationToken cancellationToken)
            {
                var channels = new List<ChannelModel>();
                List<Databases.ServiceAreaContext.Models.Channel> dbChannels = new List<Databases.ServiceAreaContext.Models.Channel>();
                List<StationAssociationModel> stationAssociations = new List<StationAssociationModel>();

                DbFetcher.QueryServiceAreaDb(serviceAreaGuid, db =>
                {
                    dbChannels = db.Table<Databases.ServiceAreaContext.Models.Channel>().ToList();
                    var stationAssociationsDb = db.Table<Databases.ServiceAreaContext.Models.StationAssociation>().ToList();

                    stationAssociations.AddRange(stationAssociationsDb.Select(i => new StationAssociationModel(i)));
                });

                //now fetch the channel lineup
                var response = await WebHelper.GetBytes($"{accountState.GetExternalAddress(true)}/ap-fcgi/iptv_cgi?Cmd=GetChannelLineup&ServiceAreaID={serviceAreaGuid}",cancellationToken, null, null, null, true);
                // The response must parse as a ChannelLineup; the null-conditional accesses below
                // also tolerate a null lineup or channel list.
                var channelLineup = ChannelLineup.ParseFrom(response);

                // The null guard only matters if the callback assigned null. An empty table
                // produces no channels.
                foreach (var channel in dbChannels ?? new List<Databases.ServiceAreaContext.Models.Channel>())
                {
                    // A linear scan for the first lineup entry with the same channel number.
                    // Database channels with no entry are dropped: with database numbers 2, 5 and
                    // 7 and lineup numbers 2 and 7, only 2 and 7 become models.
                    var lineupEntry = channelLineup?.ChannellistList?.FirstOrDefault(i => i.Channelnumber == channel.Number);
                    if (lineupEntry != null)
                    {
                        channels.Add(new ChannelModel(channel, lineupEntry));
                    }
                }

                // Station associations come from the database regardless of the lineup, so they
                // may refer to channels that were filtered out.
                return new ChannelDataModel(channels.ToImmutableList(), stationAssociations.ToImmutableList(), channelLineup?.PackagelistList);
            }

            /// <summary>
            /// The database is not used here. Stations, channel info and associations all come from
            /// the server, and the package list is always null.
            /// </summary>
            private async Task<ChannelDataModel> GetChannelDataV3(AccountState accountState, ApplicationState applicationState, Guid serviceAreaGuid, CancellationToken cancellationToken)
            {
                var getStationsRequest = new StationAPI.Builder
                {
                    GetStationsReq = GetStationsRequest.DefaultInstance
                };

                // The device name from application state takes precedence. The identifier's name
                // is used only when the state or its name is null.
                var getChannelData = new IPTVBaseRequestAPI.Builder
                {
                    ApacPcNameString = applicationState?.DeviceName ?? DeviceIdentifier.DeviceName,
                    ApacUserNameString = accountState.UserName,
                    GetAllChannelsReq = new GetAllChannels.Builder
                    {
                        ServiceAreaID = serviceAreaGuid.ToString()
                    }.Build()
                };

                var getStationsAssociationRequest = new StationAPI.Builder
                {
                    GetStationsAssociationsReq = GetStationsAssociationsRequest.DefaultInstance
                };

                //send all requests asynchronously
                var getStationTask = WebHelper.SendProtoBuf($"{accountState.GetExternalAddress(true)}/cgi-bin/station_cgi", getStationsRequest.Build().ToByteArray(), cancellationToken, null, null, true);
                var getChannelDataTask = WebHelper.SendProtoBuf($"{accountState.GetExternalAddress(true)}/cgi-bin/iptvbase_cgi", getChannelData.Build().ToByteArray(), cancellationToken, null, null, true);
                var getStationAssociationTask = WebHelper.SendProtoBuf($"{accountState.GetExternalAddress(true)}/cgi-bin/station_cgi", getStationsAssociationRequest.Build().ToByteArray(), cancellationToken, null, null, true);

                // If any task faults or is cancelled, WhenAll rethrows and none of the responses
                // are parsed.
                await Task.WhenAll(getStationTask, getChannelDataTask, getStationAssociationTask);

                if (!getStationTask.IsCompleted || !getChannelDataTask.IsCompleted || !getStationAssociationTask.IsCompleted)
                {
                    throw new Exception("Unable to download station and channel data");
                }

                // Each response reports failure through a non-empty Error string, which is thrown
                // as the exception message. The checks run in this order, so only the first error
                // is reported.
                var stationResponse = GetStationsResponse.ParseFrom(getStationTask.Result);
                if (!string.IsNullOrEmpty(stationResponse.Error))
                {
                    throw new Exception(stationResponse.Error);
                }

                var getChannelDataResponse = IPTVBaseResponseAPI.ParseFrom(getChannelDataTask.Result);
                if (!string.IsNullOrEmpty(getChannelDataResponse.Error))
                {
                    throw new Exception(getChannelDataResponse.Error);
                }

                var stationAssociationResponse = GetStationsAssociationsResponse.ParseFrom(getStationAssociationTask.Result);
                if (!string.IsNullOrEmpty(stationAssociationResponse.Error))
                {
                    throw new Exception(stationAssociationResponse.Error);
                }

                // This is an inner join on StationID. Stations without channel info, and channels
                // without a station, are dropped. With stations A and B and channels for B and C,
                // only B yields a model. A station ID that appears twice on either side yields one
                // model for each matching pair.
                var channels = stationResponse.StationsList.Join(getChannelDataResponse.GetAllChannelsResp.ChannelsList, record => record.StationID, info => info.StationID,
                    (record, info) => new ChannelModel(info, record));

                var stationAssociations = stationAssociationResponse.StationAssociationsList.Select(i => new StationAssociationModel(i));

                return new ChannelDataModel(channels.ToImmutableList(), stationAssociations.ToImmutableList(), null);
            }
        }
    }
}
