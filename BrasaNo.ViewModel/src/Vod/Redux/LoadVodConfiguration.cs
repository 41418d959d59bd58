/*
 * Loads a subscriber's VOD server configuration and current rentals, and folds them into AppState
 * through a Redux-style message flow. Handler takes each Msg and passes it to TryRx.TryWithRetry.
 * Msg is also a MediatR request answered by RequestHandler, and the outcome becomes a Succeeded
 * message carrying a LoadConfigurationResult or, on error, a Failed message. RequestHandler reads
 * one AppState snapshot from the store. It downloads the configuration only when it is older than
 * four hours and the rentals only when they are older than five minutes, and reuses the cached
 * lists otherwise. Succeeded writes only the halves whose Set flag is true, while Failed empties
 * the rentals.
 */
using RaltaTix.Functional;
using RaltaTix.Redux;
using IS.DeviceIdentifier;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common.Logger;
using BrasaNo.Common.Utilities;
using BrasaNo.Protos;
using BrasaNo.ViewModel.Account.Models;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Helpers;
using BrasaNo.ViewModel.Interfaces;
using SimpleInjector;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using UniversalSearch;
using IptvSubscriberSettingsProto = BrasaNo.Protos.IptvSubscriberSettingsProto;

namespace BrasaNo.ViewModel.Vod.Redux
{
    public class LoadVodConfiguration
    {
        public LoadVodConfiguration() { }

        /// <summary>
        /// Result passed from RequestHandler to the Succeeded handler. Each list is paired with a
        /// flag that says whether it was freshly downloaded, and only flagged lists are written to
        /// state. Both lists are null when the account or VOD state was missing.
        /// </summary>
        public class LoadConfigurationResult
        {
            public ImmutableList<TorralixSystemsAddressModel> VodServers { get; }
            public ImmutableList<VodItem> Rentals { get; }
            public DateTime LastDownload { get; }

            /// <summary>
            /// SetServers is false when the cached server list was reused. VodServers then holds
            /// that cached copy, and the Succeeded handler ignores it.
            /// </summary>
            public bool SetServers { get; }
            public bool SetRentals { get; }

            public LoadConfigurationResult(ImmutableList<TorralixSystemsAddressModel> vodServers, bool setServers, ImmutableList<VodItem> rentals, bool setRentals, DateTime lastDownload)
            {
                VodServers = vodServers;
                Rentals = rentals;
                LastDownload = lastDownload;
                SetServers = setServers;
                SetRentals = setRentals;
            }
        }

        /// <summary>
        /// Serves both as a store message routed to Handler and as the MediatR request whose
        /// response type is LoadConfigurationResult.
        /// </summary>
        public class Msg : IMsg, IRequest<LoadConfigurationResult>
        {
            public string SubscriberId { get; }

            public Msg(string subscriberId)
            {
                SubscriberId = subscriberId;
            }
        }

        public class Handler : IRxHandler<AppState>
        {
            public ITryRx TryRx { get; }
            public ILogger Logger { get; }

            public Handler(ITryRx tryRx)
            {
                TryRx = tryRx;
                this.Logger = new CloudLogger("LoadVodRentals");
            }

            public IObservable<IMsg> Handle(IObservable<IMsg> msgs, IObservable<AppState> states)
            {
                // Each Msg runs through TryWithRetry, and its outcome is mapped to a Succeeded or
                // Failed message. The error branch runs for failures that the request handler
                // logs and rethrows.
                var loadVodServers = from msg in msgs.OfType<Msg>()
                                     from result in TryRx.TryWithRetry(msg).MapT(response => (IMsg)new LoadVodConfiguration.Succeeded.Msg(response)).IfErrorT(e =>
                                     {
                                         Logger.Error($"Loading VOD Rentals failed with exception: {e.Message}", e);
                                         // The Failed message carries no data. Its handler alone
                                         // decides what to reset.
                                         return new LoadVodConfiguration.Failed.Msg();
                                     })
                                     select result;

                return loadVodServers;
            }
        }

        public static class Succeeded
        {
            public class Msg : IMsg
            {
                public LoadConfigurationResult Result { get; }
                public Msg(LoadConfigurationResult result)
                {
                    Result = result;
                }
            }

            public class Handler : IMsgHandler<Msg, AppState>
            {
                /// <summary>
                /// Applies each half independently. For example, SetServers false and SetRentals
                /// true updates only Rentals and LastRentalDownload, so the four-hour configuration
                /// window keeps its old start time. current is reassigned after each With, so if
                /// the rentals update throws, the catch returns state with the server update
                /// already applied.
                /// </summary>
                public AppState Handle(AppState current, Msg msg)
                {
                    try
                    {
                        // A null message or result leaves state as it was.
                        if (msg?.Result == null)
                        {
                            return current;
                        }

                        if (msg.Result.SetServers)
                        {
                            // LastConfigurationDownload is the timestamp RequestHandler compares
                            // against four hours, so setting it here starts a new window.
                            current = current.With(i => i.VodAppState.VodServers, msg.Result.VodServers).With(i => i.VodAppState.LastConfigurationDownload, msg.Result.LastDownload);
                        }

                        if (msg.Result.SetRentals)
                        {
                            current = current.With(i => i.VodAppState.Rentals, msg.Result.Rentals).With(i => i.VodAppState.LastRentalDownload, msg.Result.LastDownload);
                        }
                        return current;
                    }
                    catch (Exception)
                    {
                        return current;
                    }
                }
            }
        }

        public static class Failed
        {
            public class Msg : IMsg { }

            public class Handler : IMsgHandler<Msg, AppState>
            {
                public AppState Handle(AppState current, Msg msg)
                {
                    // Setting LastRentalDownload to now on failure means a Msg sent within the
                    // next five minutes takes the cached branch and returns the empty list instead
                    // of retrying the download. Server configuration and its timestamp are not
                    // touched.
                    return current.With(i => i.VodAppState.Rentals, ImmutableList<VodItem>.Empty).With(i => i.VodAppState.LastRentalDownload, DateTime.Now);
                }
            }
        }

        public class RequestHandler : IRequestHandler<Msg, LoadConfigurationResult>
        {
            public IEncryption Encryption { get; }
            public IFeatureValidator FeatureValidator { get; }
            public ILogger Logger { get; }
            public IDeviceIdentifier DeviceIdentifier { get; }
            public IStore<AppState> Store { get; }

            public RequestHandler(IEncryption encryption,
                IFeatureValidator featureValidator,
                IDeviceIdentifier deviceIdentifier,
                IStore<AppState> store)
            {
                this.Encryption = encryption;
                this.FeatureValidator = featureValidator;
                this.DeviceIdentifier = deviceIdentifier;
                this.Logger = new CloudLogger("LoadVodRentals");
                this.Store = store;
            }

            public Task<LoadConfigurationResult> Handle(Msg request, CancellationToken cancellationToken)
            {
                return GetVodConfiguration(request.SubscriberId, cancellationToken);
            }

            private async Task<LoadConfigurationResult> GetVodConfiguration(string subscriberId, CancellationToken cancellationToken)
            {
                LoadConfigurationResult result = null;

                try
                {
                    // Takes a single state snapshot from the store projection, awaited as a task
                    // that honours the cancellation token. All later decisions use this snapshot.
                    var appState = await this.Store.Project(i => i).FirstOrDefaultAsync().ToTask(cancellationToken);

                    var accountState = appState.AccountState;
                    var vodState = appState.VodAppState;
                    var appInfo = appState.ApplicationState;

                    List<VodItem> vodAssets = new List<VodItem>();
                    var serverList = new List<TorralixSystemsAddressModel>();
                    var setConfiguration = false;
                    var setRentals = false;

                    // Without account or VOD state nothing is fetched, and result stays null for
                    // the fallback at the end.
                    if (accountState != null && vodState != null)
                    {
                        // The configuration is refreshed only when strictly more than four hours
                        // have passed. At three hours the cached VodServers list is used; at five
                        // hours it is downloaded again.
                        if ((DateTime.Now - vodState.LastConfigurationDownload) > TimeSpan.FromHours(4))
                        {
                            Logger.Log(EventType.Information, $"Get VOD Cofiguration from TorraLix");

                            // The device name comes from application state when set, and from the
                            // device identifier otherwise. The rentals request below makes the
                            // same choice with an empty-string check.
                            var request = new IPTVBaseRequestAPI.Builder()
                            {
                                ApacPcNameString = appInfo?.DeviceName ?? this.DeviceIdentifier.DeviceName,
                                ApacUserNameString = accountState.UserName,
                                GetAllIPTVVodConfigurationsReq = GetAllIPTVVodConfigurations.DefaultInstance
                            }.Build();

                            var requestPayload = await WebHelper.SendProtoBuf($"{accountState.GetExternalAddress(true)}/cgi-bin/iptvbase_cgi",
                                request.ToByteArray(),
                                cancellationToken);

                            var response = IPTVBaseResponseAPI.ParseFrom(requestPayload);

                            // The three checks run in order: a top-level error, then an error
                            // inside the configurations response, then a missing response. Any of
                            // them throws, which aborts the rentals step too, because both share
                            // one try block.
                            if (!string.IsNullOrEmpty(response?.Error))
                            {
                                throw new Exception($"From Server: {response.Error}");
                            }

                            if (!string.IsNullOrEmpty(response?.GetAllIPTVVodConfigurationsResp?.Error))
                            {
                                throw new Exception(response?.GetAllIPTVVodConfigurationsResp?.Error);
                            }

                            if (response?.GetAllIPTVVodConfigurationsResp == null)
                            {
                                throw new Exception("No VOD Configuration Data Returned");
                            }

                            var vodConfigurations = new List<IPTVVodConfigurationInfo>();

                            // A server is kept when the account's remote address is in any one of
                            // its subnets. The break stops the subnet loop at the first match, so
                            // a server is added at most once.
                            foreach (var vodServer in response?.GetAllIPTVVodConfigurationsResp?.IPTVVodConfigurationList ?? new List<IPTVVodConfigurationInfo>())
                            {
                                foreach (var subnet in vodServer?.SubnetsList ?? new List<IPTVVodConfigurationSubnetInfo>())
                                {
                                    var networkAddress = Utility.ConvertToIpAddress(subnet.MaskedAddress);
                                    var networkMask = Utility.ConvertToIpAddress(subnet.Mask);
                                    var external = Utility.ConvertToIpAddress(accountState.RemoteAddress.RemoteAddress);

                                    var isInSubnet = Utility.IsInSameSubnet(external, networkAddress, networkMask);

                                    Logger.Log(EventType.Information, $"Checking Vod Config Subnet: External {external}, MaskedAddress {networkAddress}, Mask {networkMask}, IsInSubnet {isInSubnet}");

                                    if (isInSubnet)
                                    {
                                        vodConfigurations.Add(vodServer);
                                        break;
                                    }
                                }
                            }

                            // Fallback only when no subnet matched. Servers that list no subnets
                            // at all are taken, and servers whose subnets simply did not match are
                            // never included.
                            if (!vodConfigurations.Any())
                            {
                                Logger.Log(EventType.Information, $"No Matching VOD Subnets, see if any configured SOD servers without a subnet and use those");

                                foreach (var vodServer in response?.GetAllIPTVVodConfigurationsResp?.IPTVVodConfigurationList ?? new List<IPTVVodConfigurationInfo>())
                                {
                                    if (vodServer.SubnetsCount == 0)
                                    {
                                        vodConfigurations.Add(vodServer);
                                    }
                                }
                            }

                            foreach (var vodServer in vodConfigurations ?? new List<IPTVVodConfigurationInfo>())
                            {
                                // Configurations are mapped to known system addresses by SystemId.
                                // Entries with no match in the account's TorraLix list are dropped
                                // silently, so serverList can end up empty even when
                                // configurations matched.
                                var server = accountState?.TorraLixSystemsAddresses?.FirstOrDefault(i => i.SystemId == vodServer.ServerAddress);

                                if (server != null)
                                {
                                    serverList.Add(server);
                                }
                            }
                            // The flag is set even when serverList ended up empty. The Succeeded
                            // handler then stores the empty list and restarts the four-hour
                            // window.
                            setConfiguration = true;
                            Logger.Log(EventType.Information, $"Downloaded VOD Configuration Data");
                        }
                        else
                        {
                            Logger.Log(EventType.Information, $"Returning existing VOD Configuration");
                            // Cached path: setConfiguration stays false, so this copy is only used
                            // for picking rental server addresses below.
                            serverList = vodState.VodServers.ToList();
                        }

                        // Checked independently of the configuration branch, but it must run after
                        // it because rental addresses are drawn from serverList, whether fresh or
                        // cached.
                        if ((DateTime.Now - vodState.LastRentalDownload) > TimeSpan.FromMinutes(5))
                        {
                            Logger.Log(EventType.Information, $"Downloading VOD Rentals for: {subscriberId}");

                            // Unlike the configuration request, this one carries the account's
                            // login token and the subscriber id from the message.
                            var request = new IptvSubscriberSettingsProto.IptvSubscriberCommand.Builder()
                            {
                                Token = accountState.LoginToken,
                                Pcname = string.IsNullOrEmpty(appInfo?.DeviceName) ? this.DeviceIdentifier.DeviceName : appInfo.DeviceName,
                                Username = accountState.UserName,
                                Getsubscribervodassets = new IptvSubscriberSettingsProto.GetSubscriberVodAssets.Builder()
                                {
                                    Subscriberid = subscriberId
                                }.Build()
                            }.Build();

                            var requestPayload = await WebHelper.SendProtoBuf($"{accountState.GetExternalAddress(true)}/cgi-bin/iptvsubscriber_cgi",
                                request.ToByteArray(),
                                cancellationToken);

                            var response = IptvSubscriberSettingsProto.IptvSubscriberResponse.ParseFrom(requestPayload);

                            if (!string.IsNullOrEmpty(response?.Error))
                            {
                                throw new Exception($"From Server: {response.Error}");
                            }

                            // A missing asset list is an error. An empty list is not, and leads to
                            // zero rentals.
                            if (response?.VodassetrespList == null)
                            {
                                throw new Exception("No VOD Data Returned");
                            }

                            var epoch = Utility.GetCurrentEpoch();
                            var videos = (response?.VodassetrespList?.ToList()) ?? new List<IptvSubscriberSettingsProto.VodAsset>();

                            foreach (var item in videos)
                            {
                                // A rental is kept only inside its licence window, with the start
                                // inclusive and the end exclusive. With epoch 1000, a licence from
                                // 900 to 1000 is dropped, and one from 1000 to 1500 is kept.
                                if ((long)item.Licensestarttime <= epoch &&
                                    (long)item.Licenseendtime > epoch)
                                {
                                    // A server address is picked per item, so different rentals
                                    // may point at different servers from the same list.
                                    vodAssets.Add(new VodItem(GetVodServerAddress(accountState.GetExternalAddress(true), serverList), item));
                                }
                            }

                            Logger.Log(EventType.Information, $"Get VOD Titles Details");

                            // RequestId and DataSetId are both taken from the current epoch,
                            // truncated to uint.
                            var titlesRequest = new UniversalSearchAPI.Builder()
                            {
                                RequestId = (uint)Utility.GetCurrentEpoch()
                            };

                            // One title key is built per licensed asset, keyed by AssetId and
                            // ProviderId. If no asset is licensed, the request is still sent with
                            // an empty key list.
                            titlesRequest.GetVodTitlesRequest = new GetVodTitlesRequest.Builder()
                            {
                                DataSetId = (uint)Utility.GetCurrentEpoch(),
                                ServiceAreaId = accountState.ServiceAreaInfo.Id,
                                KeysList =
                                {
                                    vodAssets.Select(a => new VodTitleKey.Builder()
                                    {
                                        AssetId = a.AssetId,
                                        ProviderId = a.ProviderId,
                                    }.Build())
                                }
                            }.Build();

                            var titlesData = titlesRequest.Build();

                            var titlesRequestPayload = await WebHelper.SendProtoBuf($"{accountState.GetExternalAddress(true)}/UniversalSearch/Search/",
                                titlesData.ToByteArray(),
                                cancellationToken);

                            var titlesResponse = UniversalSearchResponseAPI.ParseFrom(titlesRequestPayload);

                            if (!string.IsNullOrEmpty(titlesResponse?.ErrorString))
                            {
                                throw new Exception($"From Server: {titlesResponse.ErrorString}");
                            }

                            if (!string.IsNullOrEmpty(titlesResponse?.GetVodTitlesResponse?.ErrorString))
                            {
                                throw new Exception(titlesResponse?.GetVodTitlesResponse?.ErrorString);
                            }

                            if (titlesResponse?.GetVodTitlesResponse == null)
                            {
                                throw new Exception("No VOD Data Returned");
                            }

                            // Titles are matched back to assets on both AssetId and ProviderId.
                            // Titles with no matching asset are ignored, and when two assets share
                            // the same keys only the first one receives the entry.
                            foreach (var vodTitle in titlesResponse?.GetVodTitlesResponse?.VodEntryList ?? new List<VodEntryInfo>())
                            {
                                var asset = vodAssets.FirstOrDefault(v => v.AssetId == vodTitle.AssetId && v.ProviderId == vodTitle.ProviderId);

                                if (asset != null)
                                {
                                    asset.SetVodEntry(vodTitle);
                                }
                            }
                            // Set only after the title lookup succeeded, since any error above
                            // throws before reaching here.
                            setRentals = true;
                            Logger.Log(EventType.Information, $"Downloaded VOD Rentals: {vodAssets.Count}");
                        }
                        else
                        {
                            Logger.Log(EventType.Information, $"Returning existing VOD Rentals");
                            // Cached path: setRentals stays false, so the Succeeded handler leaves
                            // Rentals and LastRentalDownload unchanged.
                            vodAssets = vodState.Rentals.ToList();
                        }

                        // A single timestamp is taken here, and the Succeeded handler uses it for
                        // whichever download times it updates.
                        result = new LoadConfigurationResult(
                            serverList.ToImmutableList(),
                            setConfiguration,
                            vodAssets.ToImmutableList(),
                            setRentals,
                            DateTime.Now);
                    }
                }
                catch (Exception e)
                {
                    Logger.Log(EventType.Error, "Download VOD Configuration Error: {0}", e.Message);
                    // throw; rethrows the same exception with its stack trace, so the Rx Handler
                    // sees the failure and emits a Failed message.
                    throw;
                }

                // When the account or VOD state is absent, the result carries null lists and both
                // Set flags false, so the Succeeded handler leaves app state untouched. A thrown
                // error is logged here and rethrown so it reaches the Failed message.
                return result ?? new LoadConfigurationResult(null, false, null, false, DateTime.Now);
            }

            /// <summary>
            /// Picks a uniformly random server from the list. With three servers, random.Next(3)
            /// yields index 0, 1 or 2. It falls back to the account's external address when the
            /// list is null or empty, or when the chosen server's ExternalAddress is empty. A new
            /// Random is created on each call.
            /// </summary>
            public string GetVodServerAddress(string externalAddress, List<TorralixSystemsAddressModel> vodServers)
            {
                var serverAddress = "";
                if (vodServers?.Count > 0)
                {
                    var random = new Random();
                    serverAddress = vodServers[random.Next(vodServers.Count)].ExternalAddress;
                }

                if (string.IsNullOrEmpty(serverAddress))
                {
                    serverAddress = externalAddress;
                }
                return serverAddress;
            }
        }
    }
}
