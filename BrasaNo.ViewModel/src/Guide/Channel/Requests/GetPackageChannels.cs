/*
 * Builds a PackageDataModel that pairs packages with channels and lists package features, for a
 * MediatR request, choosing one of three sources. The handler reads a single AppState snapshot
 * from the Redux store. When an account is present, the IPTV version selects either two protobuf
 * calls to the account's server or a walk over the channel lineup carried in the request.
 * Otherwise it reads the service-area database's ChannelPackage table and adds two fixed feature
 * entries. Every path returns the same model type.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using RaltaTix.Redux;
using IS.DeviceIdentifier;
using IS.Protobuf;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Protos.ChannelLineupProto;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.ServiceAreaContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Interfaces.Internal;

namespace BrasaNo.ViewModel.Guide.Channel.Requests
{
    public static class GetPackageChannels
    {
        /// <summary>
        /// Carries the inputs for all three paths, but each call reads only the ones its chosen
        /// branch needs.
        /// </summary>
        public class Request : IRequest<PackageDataModel>
        {
            #region Properties
            public Guid ServiceAreaGuid { get; }
            public Version IptvVersion { get; }
            public ChannelDataModel ChannelData { get; }
            #endregion

            public Request(Guid serviceAreaGuid, Version iptvVersion, ChannelDataModel channelData)
            {
                ServiceAreaGuid = serviceAreaGuid;
                IptvVersion = iptvVersion;
                ChannelData = channelData;
            }
        }

        public class RequestHandler : IRequestHandler<Request, PackageDataModel>
        {
            #region Properties
            public IDbFetcher DbFetcher { get; }
            public IFeatureValidator FeatureValidator { get; }

            public IDeviceIdentifier DeviceIdentifier { get; }
            public IStore<AppState> Store { get; }
            #endregion

            public RequestHandler(IDbFetcher dbFetcher, IFeatureValidator featureValidator, IDeviceIdentifier deviceIdentifier, IStore<AppState> store)
            {
                DbFetcher = dbFetcher;
                FeatureValidator = featureValidator;
                Store = store;
                DeviceIdentifier = deviceIdentifier;
            }

            public async Task<PackageDataModel> Handle(Request request, CancellationToken cancellationToken)
            {
                // Project(i => i) with FirstOrDefaultAsync takes one snapshot of the whole state,
                // and the token only cancels the wait for it. If the stream yields nothing,
                // appState is null and the database path is used.
                AppState appState = await Store.Project(i => i).FirstOrDefaultAsync().ToTask(cancellationToken);

                if (appState?.AccountState != null)
                {
                    // The checks run from newest to oldest, so a version that passes both uses the
                    // server path.
                    if (FeatureValidator.HasIptv20(request.IptvVersion))
                        return await GetPackageChannelsV3(appState.AccountState, appState.ApplicationState, cancellationToken);
                    else if (FeatureValidator.HasIptv19_2(request.IptvVersion))
                        return await GetPackageChannelsV2(request.ChannelData);
                }

                // Reached when there is no account state, or when neither feature check accepts
                // the version.
                return await GetPackageChannelsV1(request.ServiceAreaGuid);
            }

            private async Task<PackageDataModel> GetPackageChannelsV1(Guid serviceAreaGuid)
            {
                // Starts empty, so the result has no package channels unless the database callback
                // assigns the list.
                List<ChannelPackage> channelPackages = new List<ChannelPackage>(0);
                DbFetcher.QueryServiceAreaDb(serviceAreaGuid, db => { channelPackages = db.Table<ChannelPackage>().ToList(); });

                // These features are fixed rather than read from the database, and both belong to
                // the package id "DEFAULT".
                List<PackageFeatureModel> packageFeatureModels = new List<PackageFeatureModel>
                {
                    new PackageFeatureModel("DEFAULT", "C880BEDC-527A-4B76-B2A7-CD17C7F3E157"),
                    new PackageFeatureModel("DEFAULT", "44FC4725-6A22-4D75-B48D-FEAF30881786")
                };

                return await Task.FromResult(new PackageDataModel(
                    channelPackages.Select(i => new PackageChannelModel(i))
                    , packageFeatureModels)
                );
            }


            private async Task<PackageDataModel> GetPackageChannelsV2(ChannelDataModel channelLineup)
            {
                List<PackageChannelModel> packageChannelModels = new List<PackageChannelModel>();
                List<PackageFeatureModel> packageFeatureModels = new List<PackageFeatureModel>();

                // A null lineup or null package list gives an empty model instead of an exception.
                ImmutableList<ChannelLineup.Types.ChannelPackage> channelPackages = channelLineup?.ChannelPackages ?? ImmutableList.Create<ChannelLineup.Types.ChannelPackage>();
                foreach (ChannelLineup.Types.ChannelPackage channelPackage in channelPackages)
                {
                    foreach (string feature in channelPackage?.FeaturesList ?? new List<string>())
                        packageFeatureModels.Add(new PackageFeatureModel(channelPackage.Packageid, feature));

                    // Each channel number is matched against the lineup's channels by linear
                    // search. Only the first channel with that number is used, and numbers with no
                    // match are dropped. For example, a package "P1" listing numbers 5 and 9,
                    // where only channel 5 exists, yields one link: (P1, id of channel 5).
                    foreach (int channelNumber in channelPackage?.ChannelnumbersList ?? new List<int>())
                    {
                        ChannelModel channel = channelLineup?.Channels?.FirstOrDefault((ChannelModel c) => c.Number == channelNumber);

                        if (channel != null)
                            packageChannelModels.Add(new PackageChannelModel(channelPackage.Packageid, channel.Id));
                    }
                }

                return await Task.FromResult(new PackageDataModel(packageChannelModels, packageFeatureModels));
            }

            private async Task<PackageDataModel> GetPackageChannelsV3(AccountState accountState, ApplicationState applicationState, CancellationToken cancellationToken)
            {
                // Both requests go to this one endpoint, built from the account's external
                // address.
                string url = accountState.GetExternalAddress(true) + "/cgi-bin/iptvbase_cgi";

                // The device name comes from the application state, or from the device identifier
                // when that state or its name is null.
                byte[] channelRequest = new IPTVBaseRequestAPI.Builder
                {
                    ApacPcNameString = applicationState?.DeviceName ?? DeviceIdentifier.DeviceName,
                    ApacUserNameString = accountState.UserName,
                    GetAllPackageChannelsReq = GetAllPackageChannels.DefaultInstance,
                }.Build().ToByteArray();

                // The send starts without an await, so the channel and feature requests run at the
                // same time.
                Task<byte[]> channelTask = WebHelper.SendProtoBuf(url, channelRequest, cancellationToken);


                byte[] featureRequest = new IPTVBaseRequestAPI.Builder
                {
                    ApacPcNameString = applicationState?.DeviceName ?? DeviceIdentifier.DeviceName,
                    ApacUserNameString = accountState.UserName,
                    GetAllPackageFeaturesReq = GetAllPackageFeatures.DefaultInstance,
                }.Build().ToByteArray();

                Task<byte[]> featureTask = WebHelper.SendProtoBuf(url, featureRequest, cancellationToken);

                // WhenAll rethrows if either send faults or is cancelled, so a transport failure
                // stops the call before any parsing.
                await Task.WhenAll(channelTask, featureTask);

                if (!channelTask.IsCompleted || !featureTask.IsCompleted)
                    throw new Exception("Unable to download package and feature data");

                IPTVBaseResponseAPI channelResponse = IPTVBaseResponseAPI.ParseFrom(channelTask.Result);
                // A non-empty Error in either response aborts the whole call, so no partial model
                // is returned.
                if (!string.IsNullOrEmpty(channelResponse.Error))
                    throw new Exception(channelResponse.Error);

                IPTVBaseResponseAPI featureResponse = IPTVBaseResponseAPI.ParseFrom(featureTask.Result);
                if (!string.IsNullOrEmpty(featureResponse.Error))
                    throw new Exception(featureResponse.Error);

                // Channel links come only from the first response and features only from the
                // second, each converted item by item into the view-model types.
                PackageDataModel packageDataModel = new PackageDataModel(
                    channelResponse.GetAllPackageChannelsResp.PackageChannelsList.Select((PackageChannelInfo i) => new PackageChannelModel(i)),
                    featureResponse.GetAllPackageFeaturesResp.PackageFeaturesList.Select((PackageFeatureInfo i) => new PackageFeatureModel(i))
                );

                return packageDataModel;
            }
        }
    }
}
