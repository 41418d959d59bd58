/*
 * Works out which channels of a channel list can be played as streams, along with their restart,
 * encryption and access-control details, by querying the server at the account's external address.
 * A MediatR handler reads the current app state, and the IPTV version on the request selects one
 * of three fetch paths. The oldest path reads a ready-made channel list from an XML reply. The two
 * newer paths download an access-control lineup, HLS package settings and restart data at the same
 * time. They pair that data with the request's channels by guide station ID and pass everything to
 * one shared step that filters the channels and builds the streaming models.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using RaltaTix.Redux;
using MediatR;
using BrasaNo.Common;
using BrasaNo.Common.Logger;
using BrasaNo.Protos;
using BrasaNo.Protos.ChannelLineupProto;
using BrasaNo.Protos.HlsPackagerApiProto;
using BrasaNo.ViewModel.AppStates;
using BrasaNo.ViewModel.Databases.ServiceAreaContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Interfaces;
using BrasaNo.ViewModel.Interfaces.Internal;
using BrasaNo.ViewModel.StreamingTv.Models;
using SQLite;
using Xamarin.Forms;

namespace BrasaNo.ViewModel.StreamingTv.Requests
{
    /// <summary>
    /// Groups the request type with its handler, so callers refer to them as
    /// GetStreamingChannels.Request and GetStreamingChannels.RequestHandler.
    /// </summary>
    public static class GetStreamingChannels
    {
        /// <summary>
        /// Immutable input: the constructor only stores its arguments, with no checks. SubscriberId
        /// and DeviceId are read only by the XML path, ServiceAreaGuid and Channels only by the two
        /// newer paths, and IptvVersion picks the path.
        /// </summary>
        public class Request : IRequest<GetStreamingChannelsResult>
        {
            public string SubscriberId { get; }
            public string DeviceId { get; }
            public Guid ServiceAreaGuid { get; }
            public ImmutableList<ChannelModel> Channels { get; }
            public Version IptvVersion { get; }

            public Request(string subscriberId, string deviceId, Guid serviceAreaGuid, ImmutableList<ChannelModel> channels, Version iptvVersion)
            {
                SubscriberId = subscriberId;
                DeviceId = deviceId;
                ServiceAreaGuid = serviceAreaGuid;
                Channels = channels;
                IptvVersion = iptvVersion;
            }
        }

        /// <summary>
        /// Dependencies arrive through the constructor except the logger, which is created here and
        /// tagged with the class name; each Handle call builds its own lists, so no request data is
        /// kept on the instance.
        /// </summary>
        public class RequestHandler : IRequestHandler<Request, GetStreamingChannelsResult>
        {
            public IDbFetcher DbFetcher { get; }
            public IS.DeviceIdentifier.IDeviceIdentifier DeviceIdentifier { get; }
            public IFeatureValidator FeatureValidator { get; }
            public ILogger Logger { get; }
            public IStore<AppState> Store { get; }

            public RequestHandler(IStore<AppState> store, IDbFetcher dbFetcher, IS.DeviceIdentifier.IDeviceIdentifier deviceIdentifier, IFeatureValidator featureValidator)
            {
                DbFetcher = dbFetcher;
                DeviceIdentifier = deviceIdentifier;
                FeatureValidator = featureValidator;
                Logger = new CloudLogger(nameof(GetStreamingChannels));
                Store = store;
            }

            /// <summary>
            /// Starts from an empty result and replaces it only when an account state is available,
            /// so a missing store state or account yields the default result rather than an
            /// exception. Exceptions thrown by the chosen path are not caught here and reach the
            /// caller.
            /// </summary>
            public async Task<GetStreamingChannelsResult> Handle(Request request, CancellationToken cancellationToken)
            {
                var result = new GetStreamingChannelsResult();

                // Takes only the first state the store's projection emits and turns it into a task
                // that observes the token; if the sequence ends without a value, state is null.
                var state = await Store.Project(i => i).FirstOrDefaultAsync().ToTask(cancellationToken);

                if (state?.AccountState != null)
                {
                    // The IPTV 2.0 check comes first, so a version passing both checks takes the
                    // V3 path, and a version passing neither falls back to the XML path.
                    if (FeatureValidator.HasIptv20(request.IptvVersion))
                    {
                        result = await GetStreamingChannelsV3(state.AccountState, state.ApplicationState, request.ServiceAreaGuid, request.Channels, cancellationToken);
                    }
                    else if (FeatureValidator.HasIptv19_2(request.IptvVersion))
                    {
                        result = await GetStreamingChannelsV2(state.AccountState.GetExternalAddress(true), request.ServiceAreaGuid, request.Channels, cancellationToken);
                    }
                    else
                    {
                        result = await GetStreamingChannelsV1(state.AccountState.GetExternalAddress(true), request.SubscriberId, request.DeviceId, cancellationToken);
                    }
                }

                return result;
            }

            /// <summary>
            /// Fetches the channel list as XML from the authentication CGI and deserializes it into
            /// XmlResult. When DeviceId is null or empty, the device's unique ID is sent as the
            /// identifier instead, and the description joins the device name and OS name.
            /// </summary>
            private async Task<GetStreamingChannelsResult> GetStreamingChannelsV1(string address, string subscriberId, string deviceId, CancellationToken cancellationToken)
            {
                var xml = await WebHelper.GetXml($"{address}/ap-cgi/StreamingTVAuthentication_v2?command=Authenticate"
                                                 + $"&identifier={(string.IsNullOrEmpty(deviceId) ? DeviceIdentifier.UniqueDeviceID : deviceId)}&subscriberid={subscriberId}"
                                                 + $"&description=BrasaNoMobileApp - {DeviceIdentifier.DeviceName}:{DeviceIdentifier.OSName}", cancellationToken);

                var xs = new XmlSerializer(typeof(XmlResult));
                using TextReader tr = new StringReader(xml);

                var response = (XmlResult) xs.Deserialize(tr);

                // The comparison ignores case, so "success" or "SUCCESS" also pass; any other
                // status text becomes the exception message.
                if (!response.Status.Equals("Success", StringComparison.CurrentCultureIgnoreCase))
                {
                    throw new Exception(response.Status);
                }

                // A reply with no Channel elements gives an empty list rather than null, and
                // RestartChannels is always empty on this path.
                return new GetStreamingChannelsResult()
                {
                    StreamingChannels = response?.StreamingChannels?.ToList() ?? new List<StreamingChannelModel>(),
                    RestartChannels = new List<RestartChannelModel>()
                };
            }

            /// <summary>
            /// Gets the lineup as raw bytes from iptv_cgi, the restart settings from the local
            /// service-area database, and the HLS packages from the protobuf endpoint. Each channel
            /// is then given its restart row and package by guide station ID before the shared
            /// processing step runs.
            /// </summary>
            private async Task<GetStreamingChannelsResult> GetStreamingChannelsV2(string address, Guid serviceAreaGuid, ImmutableList<ChannelModel> channels, CancellationToken cancellationToken)
            {
                var channelLineupTask =
                    WebHelper.GetBytes($"{address}/ap-fcgi/iptv_cgi?Cmd=GetChannelLineup&ServiceAreaID={serviceAreaGuid}", cancellationToken);

                var restartChannels = new List<RestartTvChannel>();

                // restartChannels starts as an empty list, so if the callback never assigns it,
                // every restart lookup below finds nothing.
                DbFetcher.QueryServiceAreaDb(serviceAreaGuid, db => { restartChannels = db.Table<RestartTvChannel>().ToList(); });

                var hlsPackageSettingsUrl = $"{address}/cgi-bin/hlspackagesettings_cgi";

                var hlsPackageSettingsTask = WebHelper.SendProtoBuf(hlsPackageSettingsUrl,
                        new HlsPackagerAPI.Builder {GetAllHlsPackagesReq = GetAllHlsPackagesRequest.DefaultInstance}.Build().ToByteArray(),
                        cancellationToken: cancellationToken);

                // All requests start before this await so they run at the same time; both are
                // waited on, but only a lineup fault is rethrown, so the IsCompleted checks that
                // follow only see finished tasks.
                await Task.WhenAny(Task.WhenAll(channelLineupTask, hlsPackageSettingsTask)).ConfigureAwait(false);
                await channelLineupTask.ConfigureAwait(false);

                if (!channelLineupTask.IsCompleted)
                {
                    throw new Exception("Unable to download streaming channels");
                }

                // Before protobuf parsing, the same bytes are decoded as text to detect an error
                // reply that carries a "result=error;" marker.
                var xml = Encoding.Default.GetString(channelLineupTask.Result);

                if (xml != null && xml.Contains("result=error;"))
                {
                    // The message runs from the last newline-prefixed "message=" to the end,
                    // marker included: a body ending "result=error;\nmessage=Denied" throws with
                    // the text "\nmessage=Denied".
                    throw new Exception(xml.Substring(xml.LastIndexOf("\nmessage=", StringComparison.CurrentCulture)));
                }

                var channelLineup = ChannelLineup.ParseFrom(channelLineupTask.Result);

                var hasHlsPackages = true;
                GetAllHlsPackagesResponse hlsPackages = null;

                // The package request has already finished by this point, so this check only tells
                // success apart from a fault or cancellation. Either of those just logs and clears
                // hasHlsPackages instead of failing the whole call.
                if (!hlsPackageSettingsTask.IsCompleted || !hlsPackageSettingsTask.IsCompletedSuccessfully)
                {
                    Logger.Information("HLS Package Settings are not available");
                    hasHlsPackages = false;
                }
                else
                {
                    // Decodes the package reply bytes into a response whose PackagesList is
                    // searched per channel below.
                    hlsPackages = new GetAllHlsPackagesResponse.Builder().MergeFrom(hlsPackageSettingsTask.Result).Build();
                }

                var restartChannelModels = new List<RestartChannelModel>();
                var hlsPackageInfoList = new List<HlsPackageInfo>();

                foreach (var channel in channels)
                {
                    var restartTvOptions = restartChannels?.FirstOrDefault(i => i.GuideProviderStationId == channel.GuideProviderStationId);

                    var hlsPackageInfo = hlsPackages?.PackagesList?.FirstOrDefault(i => i.GuideStationID == channel.GuideProviderStationId);

                    // When package settings were read but none matches this channel, a placeholder
                    // is made with restart off, EncType 0 and an empty key and name. A missing
                    // package then counts as "restart not allowed" rather than "no package data":
                    // ProcessChannelLineup gives such a channel EnableRestart false, while after a
                    // failed package fetch only its restart model decides.
                    if (hlsPackages?.PackagesList != null && hlsPackageInfo == null)
                    {
                        hlsPackageInfo = new HlsPackageInfo.Builder
                        {
                            EnableRestart = false,
                            EncType = 0,
                            PackageKey = "",
                            PackageName = "",
                            GuideStationID = channel.GuideProviderStationId
                        }.Build();
                    }

                    restartChannelModels.Add(new RestartChannelModel(channel, restartTvOptions, hlsPackageInfo));

                    // With package settings read, every channel adds exactly one entry here; after
                    // a failed fetch this list stays empty.
                    if (hlsPackageInfo != null)
                    {
                        hlsPackageInfoList.Add(hlsPackageInfo);
                    }
                }

                // On this path every access-control list from the lineup is kept, without the IP
                // or country filtering that V3 applies.
                return ProcessChannelLineup(channels, channelLineup.AccesscontrollistList.Select(i => new AccessControlModel(i)).ToList(), restartChannelModels, hlsPackageInfoList,
                    hasHlsPackages);
            }

            /// <summary>
            /// Sends three protobuf requests at once. Access controls and restart TV edges go to
            /// iptvbase_cgi with the same device and user names, and package settings go to
            /// hlspackagesettings_cgi. Restart options come from the edges reply rather than the
            /// local database.
            /// </summary>
            private async Task<GetStreamingChannelsResult> GetStreamingChannelsV3(AccountState accountState, ApplicationState applicationState, Guid serviceAreaGuid,
                ImmutableList<ChannelModel> channels, CancellationToken cancellationToken)
            {
                // The device name comes from the application state and falls back to the device
                // identifier's name when that state or its DeviceName is null.
                var channelLineupTask = WebHelper.SendProtoBuf($"{accountState.GetExternalAddress(true)}/cgi-bin/iptvbase_cgi",
                    new IPTVBaseRequestAPI.Builder
                    {
                        ApacPcNameString = applicationState?.DeviceName ?? DeviceIdentifier.DeviceName,
                        ApacUserNameString = accountState.UserName,
                        GetAllAccessControlsReq = new GetAllAccessControls.Builder
                        {
                            ServiceAreaID = serviceAreaGuid.ToString()
                        }.Build()
                    }.Build().ToByteArray(), cancellationToken);

                var hlsPackageSettingsUrl = $"{accountState.GetExternalAddress(true)}/cgi-bin/hlspackagesettings_cgi";

                var hlsPackageSettingsTask = WebHelper.SendProtoBuf(hlsPackageSettingsUrl,
                    new HlsPackagerAPI.Builder
                    {
                        GetAllHlsPackagesReq = GetAllHlsPackagesRequest.DefaultInstance
                    }.Build().ToByteArray(), cancellationToken: cancellationToken);

                var restartTvEdgesTask = WebHelper.SendProtoBuf($"{accountState.GetExternalAddress(true)}/cgi-bin/iptvbase_cgi",
                    new IPTVBaseRequestAPI.Builder
                    {
                        ApacPcNameString = applicationState?.DeviceName ?? DeviceIdentifier.DeviceName,
                        ApacUserNameString = accountState.UserName,
                        GetAllRestartTVEdgesReq = new GetAllRestartTVEdges.Builder
                        {
                            ServiceAreaID = serviceAreaGuid.ToString()
                        }.Build()
                    }.Build().ToByteArray(), cancellationToken);

                // All three calls are waited on; only a lineup or restart edge fault is rethrown,
                // leaving package settings to the softer package check below.
                await Task.WhenAny(Task.WhenAll(channelLineupTask, hlsPackageSettingsTask, restartTvEdgesTask));
                await Task.WhenAll(channelLineupTask, restartTvEdgesTask);

                if (!channelLineupTask.IsCompleted || !restartTvEdgesTask.IsCompleted)
                {
                    throw new Exception("Unable to download streaming channels");
                }

                // The lineup reply reports failure through its Error string, which is thrown as-is
                // when it is not empty.
                var bs = IPTVBaseResponseAPI.ParseFrom(channelLineupTask.Result);

                if (!string.IsNullOrEmpty(bs.Error))
                {
                    throw new Exception(bs.Error);
                }

                GetAllHlsPackagesResponse hlsPackages = null;
                var hasHlsPackages = true;

                // Same rule as the V2 path: a failed or cancelled package request only logs and
                // clears hasHlsPackages.
                if (!hlsPackageSettingsTask.IsCompleted || !hlsPackageSettingsTask.IsCompletedSuccessfully)
                {
                    Logger.Information("HLS Package Settings are not available");
                    hasHlsPackages = false;
                }
                else
                {
                    hlsPackages = GetAllHlsPackagesResponse.ParseFrom(hlsPackageSettingsTask.Result);
                }

                var allRestartTvEdgesResponse = IPTVBaseResponseAPI.ParseFrom(restartTvEdgesTask.Result);

                var restartChannelModels = new List<RestartChannelModel>();
                var hlsPackageInfoList = new List<HlsPackageInfo>();

                foreach (var channel in channels)
                {
                    // A channel's restart options are the first edge with the same guide station
                    // ID, or null when none matches.
                    var restartTvOptions = allRestartTvEdgesResponse.GetAllRestartTVEdgesResp.RestartTVEdgesList.FirstOrDefault(i => i.GuideProviderStationID == channel.GuideProviderStationId);

                    var hlsPackageInfo = hlsPackages?.PackagesList.FirstOrDefault(i => i.GuideStationID == channel.GuideProviderStationId);

                    if (hlsPackages?.PackagesList != null && hlsPackageInfo == null)
                    {
                        hlsPackageInfo = new HlsPackageInfo.Builder
                        {
                            EnableRestart = false,
                            EncType = 0,
                            PackageKey = "",
                            PackageName = "",
                            GuideStationID = channel.GuideProviderStationId
                        }.Build();
                    }

                    restartChannelModels.Add(new RestartChannelModel(channel, restartTvOptions, hlsPackageInfo));

                    if (hlsPackageInfo != null)
                    {
                        hlsPackageInfoList.Add(hlsPackageInfo);
                    }
                }

                // Keeps only access controls that have both an IP address and a subnet mask, or a
                // country code that is neither empty nor "-". An entry with an IP address but no
                // mask, and no usable country code, is dropped.
                return ProcessChannelLineup(channels, bs.GetAllAccessControlsResp.AccessControlsList.Where(a => (!string.IsNullOrEmpty(a.IPAddress) && !string.IsNullOrEmpty(a.SubnetMask))
                                                                                                                 || (!string.IsNullOrEmpty(a.CountryCode) && a.CountryCode != "-")).Select(i => new AccessControlModel(i)).ToList(),
                    restartChannelModels, hlsPackageInfoList, hasHlsPackages);
            }

            /// <summary>
            /// Shared final step. Only channels that can be streamed directly go on: those with ABR
            /// info of type 0 or 1, or with address type 2 and a multicast address ending in
            /// ".m3u8".
            /// </summary>
            private static GetStreamingChannelsResult ProcessChannelLineup(ImmutableList<ChannelModel> channels, List<AccessControlModel> accessControls,
                List<RestartChannelModel> restartChannels, List<HlsPackageInfo> hlsPackages, bool hasHlsPackages)
            {
                var directStreaming = channels.Where(
                    channel => channel.AbrInformation.Any(abrInfo => abrInfo.Type is 0 or 1)
                               || (channel.AddressType == 2 && channel.MulticastAddress.EndsWith(".m3u8"))).ToList();

                // RestartChannels holds every channel's restart model, including channels left out
                // of StreamingChannels. ABR entries are narrowed per platform: iOS keeps only type
                // 0, Android keeps all, and any other platform keeps none, so there a channel
                // stays only with address type 2. For example, on iOS a channel whose only ABR
                // entry has type 1 and whose address type is not 2 is dropped.
                var result = new GetStreamingChannelsResult
                {
                    RestartChannels = restartChannels?.ToList() ?? new List<RestartChannelModel>(),
                    StreamingChannels = (from channel in directStreaming
                        let restart = restartChannels?.FirstOrDefault(h => h.ChannelID == channel.Id)
                        let abrInfo = channel.AbrInformation.Where(a => (Device.RuntimePlatform == Device.iOS && a.Type == 0) || Device.RuntimePlatform == Device.Android)
                        let hlsPackageInfo = hlsPackages?.FirstOrDefault(h => h.GuideStationID == channel.GuideProviderStationId && h.EnableRestart)
                        where channel.AddressType == 2 || abrInfo.Any()
                        select new StreamingChannelModel
                        {
                            // VideoStream is the first kept ABR URL, or the multicast address when
                            // none is left. Only a matching package with EnableRestart set is
                            // looked up, so EncryptionType falls back to 0 when the channel's
                            // package has restart off. EnableRestart needs a restart model with
                            // this channel ID and, when package settings were read, that
                            // restart-enabled package. DisableTrickPlay falls back to
                            // RestartTvOptions.RestartTVDefault when there is no restart model.
                            Name = channel.Name,
                            GuideProviderStationId = channel.GuideProviderStationId,
                            VideoStream = abrInfo.FirstOrDefault()?.Url ?? channel.MulticastAddress,
                            AlternateVideoStream = channel.BackupMulticastAddress,
                            ChannelNumber = channel.Number,
                            ChannelId = channel.Id,
                            AccessControls = accessControls?.Where(a => a.ListId == channel.AccessControlId).ToImmutableList(),
                            AbrInformation = abrInfo?.ToImmutableList(),
                            EncryptionType = (EncryptionTypeEnum) (hlsPackageInfo?.EncType ?? 0),
                            EnableRestart = restart != null && (!hasHlsPackages || hlsPackageInfo?.EnableRestart == true),
                            DisableTrickPlay = restart?.DisableTrickPlay ?? RestartTvOptions.RestartTVDefault
                        }).ToList()
                };

                return result;
            }

            /// <summary>
            /// Shape of the XML reply on the V1 path. With no XmlRoot attribute, XmlSerializer
            /// expects a root element named XmlResult, and Version and Status map to child elements
            /// of the same names.
            /// </summary>
            public class XmlResult
            {
                public int Version { get; set; }
                public string Status { get; set; }

                /// <summary>
                /// Read from a Logo element that wraps one Url element per entry; GuideServer works
                /// the same way. Of the arrays, only StreamingChannels is read by the handler.
                /// </summary>
                [XmlArray("Logo")]
                [XmlArrayItem("Url")]
                public string[] LogoUrls { get; set; }

                [XmlArray("GuideServer")]
                [XmlArrayItem("Url")]
                public string[] GuideServerUrls { get; set; }

                /// <summary>
                /// XmlElement on an array means Channel elements sit directly under the root, one
                /// per channel, with no wrapping element.
                /// </summary>
                [XmlElement("Channel")]
                public StreamingChannelModel[] StreamingChannels { get; set; }
            }
        }
    }
}
