// Stand-in for the operator's head-end: the protobuf cgi's (packages, sign-in, subscriber, service area, channels, stations, streaming, on demand).
using System;
using System.Collections.Generic;
using System.Linq;
using BrasaNo.Protos.HlsPackagerApiProto;
using BrasaNo.Protos.IptvSubscriberSettingsProto;
using BrasaNo.Protos.PackageInformationProto;
using BrasaNo.Protos.StationProto;
using IS.Protobuf;
using SubscriberInfoProto = BrasaNo.Protos.SubscriberInfoProto;

namespace HeadEnd
{
    public class ProtoCgi
    {
        /// <summary>
        /// The internet service that lets a subscriber use the app (checked at username sign-in).
        /// </summary>
        private const string MobileAppService = "a8728889-7f61-4973-8558-d38ad3d9a10e";

        private readonly State _State;

        public ProtoCgi(State state)
        {
            this._State = state;
        }

        private HeadEndData Data => this._State.Data;

        private string ServiceAreaId => this.Data.ServiceArea.Guid;

        private static Reply Proto(IS.Protobuf.Interfaces.IMessageLite message) => Reply.Bytes(message.ToByteArray(), "application/x-protobuf");

        /// <summary>
        /// cgi-bin/packageinformation_cgi: the installed packages, one "name arch version status"
        /// line each.
        /// </summary>
        public Reply PackageInformation(Request request)
        {
            var command = PackageRequestAPI.ParseFrom(request.Body);
            if (!command.HasGetPackagesExReq)
                return Proto(new GetPackagesExResponse.Builder { Error = "Unsupported request", LastAptUpdateTime = 0 }.Build());
            string text = string.Join("\n", this.Data.Packages.Select(p => $"{p.Name} all {p.Version} installed")) + "\n";
            return Proto(new GetPackagesExResponse.Builder { InstalledPacakgesText = text, AllPackagesText = text, LastAptUpdateTime = (int) DateTimeOffset.UtcNow.ToUnixTimeSeconds() }.Build());
        }

        /// <summary>
        /// cgi-bin/subscriber_cgi: username sign-in with the hashed password.
        /// </summary>
        public Reply Subscriber(Request request)
        {
            var command = SubscriberInfoProto.SubscriberCommand.ParseFrom(request.Body);
            if (!command.HasSigninCmd)
                return Proto(new SubscriberInfoProto.SubscriberResponse.Builder { Error = "Unsupported command" }.Build());
            var subscriber = this._State.SignIn(command.SigninCmd.Username, command.SigninCmd.Hashedpassword);
            if (subscriber == null)
                return Proto(new SubscriberInfoProto.SubscriberResponse.Builder { Error = "Invalid username or password" }.Build());
            var services = new SubscriberInfoProto.SubscriberInfo.Types.InternetServiceList.Builder();
            services.AddInternetservice(new SubscriberInfoProto.InternetServiceInfo.Builder { ServiceID = MobileAppService }.Build());
            return Proto(new SubscriberInfoProto.SubscriberResponse.Builder
            {
                SignInOutResp = new SubscriberInfoProto.SignInOutResponse.Builder
                {
                    Success = true,
                    Subscriberid = subscriber.Id,
                    Token = subscriber.LoginToken,
                    Subscriberdata = new SubscriberInfoProto.SubscriberInfo.Builder { Internetservices = services.Build() }.Build()
                }.Build()
            }.Build());
        }

        /// <summary>
        /// cgi-bin/iptvsubscriber_cgi: device sign-in, the subscriber record, on-demand rentals,
        /// purchases and play positions.
        /// </summary>
        public Reply IptvSubscriber(Request request)
        {
            var command = IptvSubscriberCommand.ParseFrom(request.Body);
            var response = new IptvSubscriberResponse.Builder();
            if (command.HasDevicesignincmd)
            {
                var subscriber = this._State.SubscriberOf(this._State.Devices.GetValueOrDefault(command.Devicesignincmd.Deviceid ?? "")?.Subscriber);
                bool known = subscriber != null;
                if (!known)
                    response.Error = "This device is not authorized for the account";
                response.Signinoutresp = new SignInOutResponse.Builder { Success = known, Subscriberid = known ? subscriber.Id : "", Token = known ? subscriber.LoginToken : "" }.Build();
            }
            else if (command.HasGetIptvSubscriberCmd)
            {
                var subscriber = this._State.SubscriberOf(command.GetIptvSubscriberCmd.Subscriber);
                if (subscriber == null)
                    response.Error = "Subscriber not found";
                else
                    response.Iptvsubscriber = this.SubscriberRecord(subscriber);
            }
            else if (command.HasGetsubscribervodassets)
            {
                var subscriber = this._State.SubscriberOf(command.Getsubscribervodassets.Subscriberid);
                if (subscriber == null)
                    response.Error = "Subscriber not found";
                else
                    foreach (var rental in subscriber.Rentals)
                    {
                        var title = this.Data.VodTitles.First(v => v.Id == rental.Key);
                        var start = rental.Value.AddHours(-title.RentalHours);
                        response.VodassetrespList.Add(new VodAsset.Builder
                        {
                            Providerid = "brasano.example", Assetid = title.Id.ToString(), Title = title.Title, Rating = title.Rating, Price = (uint) Math.Round(title.Price * 100),
                            Licensestarttime = (uint) new DateTimeOffset(start).ToUnixTimeSeconds(), Licenseendtime = (uint) new DateTimeOffset(rental.Value).ToUnixTimeSeconds(),
                            Purchasedate = (uint) new DateTimeOffset(start).ToUnixTimeSeconds(), State = 1, Lastviewedposition = subscriber.VodPositions.TryGetValue(title.Id, out var position) ? position : 0
                        }.Build());
                    }
            }
            else if (command.HasPurchasevodrequest)
                return Proto(this.Purchase(this._State.SubscriberByToken(command.Token), command.Purchasevodrequest, response));
            else if (command.HasUpdatevodpositionreq)
            {
                // The rental of the subscriber the token names, answered with its viewing window, as the app expects.
                var subscriber = this._State.SubscriberByToken(command.Token);
                uint.TryParse(command.Updatevodpositionreq.Assetid, out var asset);
                var title = this.Data.VodTitles.FirstOrDefault(v => v.Id == asset);
                if (title == null || subscriber?.Rentals.TryGetValue(asset, out var until) != true)
                    response.Error = "No rental of this title";
                else
                {
                    subscriber.VodPositions[asset] = command.Updatevodpositionreq.Position;
                    response.Purchasevodresp = new PurchaseVodResponse.Builder { Viewingwindowstart = (uint) new DateTimeOffset(until.AddHours(-title.RentalHours)).ToUnixTimeSeconds(), Viewingwindowend = (uint) new DateTimeOffset(until).ToUnixTimeSeconds() }.Build();
                }
            }
            else
                response.Error = "Unsupported command";
            return Proto(response.Build());
        }

        /// <summary>
        /// Renting is billing: refused while the subscriber (the command's token) is not marked paid.
        /// </summary>
        private IptvSubscriberResponse Purchase(SubscriberData subscriber, PurchaseVodRequest purchase, IptvSubscriberResponse.Builder response)
        {
            var title = this.Data.VodTitles.FirstOrDefault(v => v.Id.ToString() == purchase.Assetid);
            if (subscriber == null)
                response.Error = "Subscriber not found";
            else if (title == null)
                response.Error = "Unknown title";
            else if (title.Price > 0 && !subscriber.Paid)
                response.Error = "Payment required: the account has no payment method on file";
            else
            {
                var start = DateTime.UtcNow;
                subscriber.Rentals[title.Id] = start.AddHours(title.RentalHours);
                response.Purchasevodresp = new PurchaseVodResponse.Builder { Viewingwindowstart = (uint) new DateTimeOffset(start).ToUnixTimeSeconds(), Viewingwindowend = (uint) new DateTimeOffset(subscriber.Rentals[title.Id]).ToUnixTimeSeconds() }.Build();
            }
            return response.Build();
        }

        private iptvsubscriberMsg SubscriberRecord(SubscriberData subscriber)
        {
            var record = new iptvsubscriberMsg.Builder
            {
                SubscriberID = subscriber.Id,
                ServiceReference = subscriber.ServiceReference,
                Description = subscriber.Name,
                Active = true,
                ServiceAreaID = this.ServiceAreaId,
                MaxAllowedStbs = (uint) subscriber.SetTopBoxes.Count,
                MaxAllowedDevices = (uint) subscriber.MaxDevices
            };
            foreach (var package in subscriber.Packages)
                record.ChannelPackageList.Add(State.Id("package", package));
            foreach (var box in subscriber.SetTopBoxes)
                record.SetTopBoxList.Add(new settopboxmessage.Builder
                {
                    Macaddress = box.Mac,
                    Ipaddress = box.Ip,
                    Stbmodel = box.Model,
                    Stblocation = box.Name,
                    Serialnumber = box.Mac.Replace(":", ""),
                    Authorized = true,
                    WholeHomeGroup = subscriber.WholeHomeGroup,
                    RecordingAllowed = box.Dvr ? 1u : 0u,
                    MaxSimultaneousRecordings = 2,
                    RatingsPIN = subscriber.ParentalPin,
                    PurchasePIN = subscriber.PurchasePin
                }.Build());
            foreach (var device in this._State.Devices.Values.Where(d => d.Subscriber == subscriber.Id))
                record.ExternalDevicesList.Add(new device.Builder
                {
                    DeviceID = device.DeviceId,
                    DeviceName = device.Name ?? "",
                    DeviceModelInfo = device.Model ?? "",
                    OSVersion = device.OSVersion ?? "",
                    ApplicationVersion = device.ApplicationVersion ?? "",
                    LastAccessTime = (uint) new DateTimeOffset(device.Authorized).ToUnixTimeSeconds(),
                    WholeHomeGroup = subscriber.WholeHomeGroup,
                    DeviceIsStreaming = device.Streaming ? 1u : 0u
                }.Build());
            return record.Build();
        }

        /// <summary>
        /// cgi-bin/iptvbase_cgi: the head-end's configuration, each request answered from the data
        /// file.
        /// </summary>
        public Reply IptvBase(Request request)
        {
            var command = IPTVBaseRequestAPI.ParseFrom(request.Body);
            var response = new IPTVBaseResponseAPI.Builder();
            var area = this.Data.ServiceArea;
            if (command.HasGetServiceAreaOptionsReq)
            {
                var details = new ServiceAreaOptionDetails.Builder { ServiceArea = this.ServiceAreaId };
                details.OptionDetailsList.Add(new OptionDetails.Builder { OptionName = "clientaddress1", OptionValue = this._State.Address }.Build());
                details.OptionDetailsList.Add(new OptionDetails.Builder { OptionName = "provider", OptionValue = area.Provider }.Build());
                var options = new ServiceAreaOptions.Builder();
                options.ServiceAreaOptionDetailsList.Add(details.Build());
                response.GetServiceAreaOptionsResp = new GetServiceAreaOptionsResponse.Builder { ServiceAreaOptions = options.Build() }.Build();
            }
            if (command.HasGetAllTorralixServersReq)
            {
                var servers = new GetAllTorralixServersResponse.Builder();
                servers.TorralixServersList.Add(new TorralixServerInfo.Builder { ServerID = this.ServiceAreaId, ControlServerNumber = 1, ServerName = area.Provider, IPAddress = "127.0.0.1", ConfigurationState = 1, ExternalAddress = this._State.Address }.Build());
                response.GetAllTorralixServersResp = servers.Build();
            }
            if (command.HasGetAllChannelLineupsReq)
            {
                var lineups = new GetAllChannelLineupsResponse.Builder();
                lineups.ChannelLineupsList.Add(new ChannelLineupInfo.Builder
                {
                    ServiceAreaID = this.ServiceAreaId,
                    ServiceAreaName = area.Name,
                    ServiceAreaIndex = area.Id - 1,
                    ServiceAreaTimeZone = area.TimeZone,
                    DefaultWeatherStation = this.Data.WeatherStations.FindIndex(w => w.Id == area.WeatherStation) + 1,
                    InactivityTimeout = 4,
                    EnableStationLogos = 1,
                    ProgramRestartTVControl = this.Data.Channels.Any(c => c.Restart),
                    CustomLogo = ByteString.CopyFrom(Media.Png(area.Provider, 240, 80)),
                    MiddlewareExternalAddress = this._State.Address
                }.Build());
                response.GetAllChannelLineupsResp = lineups.Build();
            }
            if (command.HasGetAllChannelsReq)
            {
                var channels = new GetAllChannelsResponse.Builder();
                foreach (var channel in this.Data.Channels)
                    channels.ChannelsList.Add(this.ChannelRecord(channel));
                response.GetAllChannelsResp = channels.Build();
            }
            if (command.HasGetAllChannelPackagesReq)
            {
                var packages = new GetAllChannelPackagesResponse.Builder();
                foreach (var package in this.Data.ChannelPackages)
                    packages.ChannelPackagesList.Add(new ChannelPackageInfo.Builder { PackageID = State.Id("package", package.Id), Name = package.Name, PackageNumber = package.Id, ServiceAreaID = this.ServiceAreaId }.Build());
                response.GetAllChannelPackagesResp = packages.Build();
            }
            if (command.HasGetAllPackageChannelsReq)
            {
                var packageChannels = new GetAllPackageChannelsResponse.Builder();
                foreach (var channel in this.Data.Channels)
                    foreach (var package in channel.Packages)
                        packageChannels.PackageChannelsList.Add(new PackageChannelInfo.Builder { PackageID = State.Id("package", package), ChannelID = State.Id("channel", channel.Number) }.Build());
                response.GetAllPackageChannelsResp = packageChannels.Build();
            }
            if (command.HasGetAllPackageFeaturesReq)
            {
                var features = new GetAllPackageFeaturesResponse.Builder();
                foreach (var package in this.Data.ChannelPackages)
                    foreach (var feature in package.Features)
                        features.PackageFeaturesList.Add(new PackageFeatureInfo.Builder { PackageID = State.Id("package", package.Id), FeatureGuid = feature }.Build());
                response.GetAllPackageFeaturesResp = features.Build();
            }
            if (command.HasGetAllIPTVSettingsReq)
            {
                var settings = new GetAllIPTVSettingsResponse.Builder();
                settings.IPTVSettingsList.Add(new IPTVSettingInfo.Builder { KeyValue = 1, OperatorName = area.Provider, InactivityTimeout = 4, HlsRecPlayEnabled = 1, Version = 1, InHomeStreamingCdvrRestricted = 0 }.Build());
                response.GetAllIPTVSettingsResp = settings.Build();
            }
            if (command.HasGetAllAccessControlsReq)
            {
                var controls = new GetAllAccessControlsResponse.Builder();
                controls.AccessControlsList.Add(new AccessControlInfo.Builder { ServiceAreaID = this.ServiceAreaId, ListID = 1, ListName = "Local", IPAddress = "127.0.0.0", SubnetMask = "255.0.0.0", CountryCode = "-" }.Build());
                response.GetAllAccessControlsResp = controls.Build();
            }
            if (command.HasGetAllRestartTVEdgesReq)
            {
                var edges = new GetAllRestartTVEdgesResponse.Builder();
                foreach (var channel in this.Data.Channels.Where(c => c.Restart))
                    edges.RestartTVEdgesList.Add(new RestartTVEdgeInfo.Builder { ServiceAreaID = this.ServiceAreaId, GuideProviderStationID = channel.Station, RegionID = 1, IPAddress = "127.0.0.1", Port = (uint) int.Parse(this._State.Address.Split(':')[1]), TimeToKeepAfterFinish = 240, Path = "/vhls/" + channel.Stream + "/", DisableTrickPlay = 0 }.Build());
                response.GetAllRestartTVEdgesResp = edges.Build();
            }
            if (command.HasGetAllIPTVVodConfigurationsReq)
            {
                var vod = new GetAllIPTVVodConfigurationsResponse.Builder();
                vod.IPTVVodConfigurationList.Add(new IPTVVodConfigurationInfo.Builder { KeyValue = 1, ServerAddress = this.ServiceAreaId, ServerPort = (uint) int.Parse(this._State.Address.Split(':')[1]), ServerType = "HLS", ServerName = area.Provider + " On Demand", SDBandwidth = 3000, HDBandwidth = 8000, PlaybackSpeeds = "1,2,4,8" }.Build());
                response.GetAllIPTVVodConfigurationsResp = vod.Build();
            }
            return Proto(response.Build());
        }

        /// <summary>
        /// A channel streams over HLS from this head-end: address type 2 with the playlist as its
        /// address.
        /// </summary>
        private ChannelInfo ChannelRecord(ChannelData channel)
        {
            string stream = channel.Stream == null ? "" : $"http://{this._State.Address}/vhls/{channel.Stream}/index.m3u8";
            return new ChannelInfo.Builder
            {
                ChannelID = State.Id("channel", channel.Number),
                ChannelNumber = channel.Number,
                ServiceAreaID = this.ServiceAreaId,
                StationID = State.Id("station", channel.Station),
                MulticastAddress = stream,
                AddressType = channel.Stream == null ? 0u : 2u,
                RecordingAllowed = 1,
                AccessControlID = 1,
                ABRInformation = channel.Stream == null ? "[]" : $"[{{\"Type\":0,\"Url\":\"{stream}\"}}]"
            }.Build();
        }

        /// <summary>
        /// cgi-bin/station_cgi: the stations, and which stations are the HD ones.
        /// </summary>
        public Reply Station(Request request)
        {
            var command = StationAPI.ParseFrom(request.Body);
            if (command.HasGetStationsAssociationsReq)
            {
                var associations = new GetStationsAssociationsResponse.Builder();
                foreach (var station in this.Data.Stations.Where(s => s.Hd))
                    associations.StationAssociationsList.Add(new StationAssociation.Builder { SDGuideProviderStationID = 0, HDGuideProviderStationID = (int) station.Id, UHDGuideProviderStationID = 0 }.Build());
                return Proto(associations.Build());
            }
            var stations = new GetStationsResponse.Builder();
            foreach (var station in this.Data.Stations)
                stations.StationsList.Add(new StationRecord.Builder
                {
                    StationID = State.Id("station", station.Id), TimeZone = this.Data.ServiceArea.TimeZone, Name = ByteString.CopyFromUtf8(station.Name), CallSign = station.CallSign,
                    Affiliation = station.Affiliate, City = ByteString.CopyFromUtf8(""), State = "", Zip = "", Country = "US", DesignatedMarketingArea = "", DesignatedMarketingAreaRank = 0,
                    FccChannelNumber = (int) (this._State.ChannelOfStation(station.Id)?.Number ?? 0), MotionPictureRating = 0, TVRating = 0, GuideProviderStationID = (int) station.Id,
                    AdditionalRatingIndicators = 0, Encrypted = 0, ShowEmergencyAlertMessages = 1, MaxBandwidthKbps = station.Hd ? 8000 : 3000, VideoType = station.Hd ? 1 : 0, Category = 0,
                    DownloadedName = ByteString.CopyFromUtf8(station.Name), DownloadedCallSign = station.CallSign, NameOrCallSignModified = 0, ServiceProcessingFlags = 0, PayPerView = 0,
                    AdultContent = 0, CustomStation = 0, CustomFillerTitle = "", CustomFillerDescription = "", DefaultPPVEventPrice = 0, CDVRRecordingType = 0
                }.Build());
            return Proto(stations.Build());
        }

        /// <summary>
        /// cgi-bin/hlspackagesettings_cgi: one HLS package per streaming channel.
        /// </summary>
        public Reply HlsPackages(Request request)
        {
            var packages = new GetAllHlsPackagesResponse.Builder();
            foreach (var channel in this.Data.Channels.Where(c => c.Stream != null).GroupBy(c => c.Station).Select(g => g.First()))
                packages.PackagesList.Add(new HlsPackageInfo.Builder { PackageKey = channel.Stream, PackageName = this._State.Station(channel.Station).Name, TargetDuration = 6, MaxSegments = 5, EnableRestart = channel.Restart, GuideStationID = channel.Station, EncType = 0 }.Build());
            return Proto(packages.Build());
        }
    }
}
