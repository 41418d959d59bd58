// Stand-in for the operator's head-end: the older head-end's adminService (CommandLink commands 2, 8, 12 and 20) and the service-area database it serves.
using System;
using System.IO;
using System.Linq;
using BrasaNo.Common;
using BrasaNo.Common.Utilities.CommandLink;
using SQLite;

namespace HeadEnd
{
    public class AdminService
    {
        private const uint SubscriberInfo = 2, FileDownload = 8, SysConfig = 12, IptvAccount = 20;

        private readonly State _State;

        public AdminService(State state)
        {
            this._State = state;
        }

        /// <summary>
        /// adminService?Cmd=SendServiceData: one CommandLink frame in, one frame of the same
        /// message type and cipher out.
        /// </summary>
        public Reply Handle(Request request)
        {
            var frame = new CommandLinkData();
            byte[] payload;
            using (var input = new MemoryStream())
            {
                frame.ReceivedData(request.Body.Length, request.Body, input, 0);
                frame.FinishReceive(input, 0);
                payload = input.ToArray();
            }
            byte[] answer = frame.messageType switch
            {
                SubscriberInfo => this.FindAdminUser(payload),
                IptvAccount => this.GetSubscriber(payload),
                SysConfig => this.Packages(),
                FileDownload => this.GetFile(payload),
                _ => null
            };
            if (answer == null)
                return Reply.Code(400, $"Unsupported CommandLink message {frame.messageType}");
            var cipher = Enum.IsDefined(typeof(CommandLink.EncryptionType), frame.encryptionType) ? (CommandLink.EncryptionType) frame.encryptionType : CommandLink.EncryptionType.BlowFish128_ECB;
            var reply = new CommandLinkData(cipher);
            return Reply.Bytes(reply.GetData(frame.messageType, answer, answer.Length, true, true, answer.Length));
        }

        private byte[] FindAdminUser(byte[] payload)
        {
            var command = SubscriberService.SubscriberServiceCommand.ParseFrom(payload);
            var response = new SubscriberService.SubscriberServiceResponse.Builder();
            if (command.HasLogin)
            {
                var subscriber = this._State.SignIn(command.Login.Username, command.Login.Hashedpassword);
                bool valid = subscriber != null;
                var signIn = new SubscriberService.SignInOutResponse.Builder { Success = valid, Subscriberid = valid ? subscriber.Id : "", Token = valid ? subscriber.LoginToken : "", Error = valid ? "" : "Invalid username or password" };
                if (valid)
                    signIn.ServiceList.Add(new SubscriberService.ServiceInfo.Builder { Service = "234938eb-0f82-4c99-aac5-04708805f25f", SystemId = this._State.Data.ServiceArea.Guid, IpAddress = this._State.Address }.Build());
                response.Signin = signIn.Build();
            }
            else if (this._State.SubscriberOf(command.FindAdminUser?.Subscriberid) is not SubscriberData subscriber)
                response.Error = "Subscriber not found";
            else
            {
                var user = new SubscriberService.AdminUserInfo.Builder { Subscriberid = subscriber.Id, Username = subscriber.UserName, Screenname = subscriber.Name, Hashedpassword = Gateway.Hash(subscriber.Password), Active = true };
                user.ServicesList.Add(new SubscriberService.AdminServiceInfo.Builder { ServiceID = "234938eb-0f82-4c99-aac5-04708805f25f" }.Build());
                response.Userinfo = user.Build();
            }
            return response.Build().ToByteArray();
        }

        private byte[] GetSubscriber(byte[] payload)
        {
            var command = iptvprovisioning.IptvCommand.ParseFrom(payload);
            var subscriber = this._State.SubscriberOf(command.SubscriberID);
            var response = new iptvprovisioning.IptvCommand.Builder { Command = command.Command, SubscriberID = command.SubscriberID };
            if (subscriber == null)
                response.Error = "Subscriber not found";
            else
            {
                var record = new iptvprovisioning.IptvsubscriberMsg.Builder
                {
                    SubscriberID = subscriber.Id, AccountNumber = subscriber.ServiceReference, AccountDesc = subscriber.Name, Name = subscriber.Name, Active = true,
                    ServiceAreaID = this._State.Data.ServiceArea.Guid, MaxAllowedStbs = (uint) subscriber.SetTopBoxes.Count, MaxAllowedDevices = (uint) subscriber.MaxDevices,
                    PurchasePIN = subscriber.PurchasePin, RatingPIN = subscriber.ParentalPin
                };
                foreach (var package in subscriber.Packages)
                    record.ChannelPackageList.Add(State.Id("package", package));
                foreach (var box in subscriber.SetTopBoxes)
                    record.SetTopBoxList.Add(new iptvprovisioning.SetTopBoxMessage.Builder
                    {
                        Macaddress = box.Mac, Ipaddress = box.Ip, Stbmodel = box.Model, Stblocation = box.Name, StbName = box.Name, Serialnumber = box.Mac.Replace(":", ""), Authorized = true,
                        WholeHomeGroup = subscriber.WholeHomeGroup, RecordingAllowed = box.Dvr ? 1u : 0u, MaxSimultaneousRecordings = 2
                    }.Build());
                foreach (var device in this._State.Devices.Values.Where(d => d.Subscriber == subscriber.Id))
                    record.ExternalDevicesList.Add(new iptvprovisioning.Device.Builder { DeviceID = device.DeviceId, DeviceName = device.Name ?? "", DeviceModelInfo = device.Model ?? "", OSVersion = device.OSVersion ?? "", ApplicationVersion = device.ApplicationVersion ?? "", LastAccessTime = (uint) new DateTimeOffset(device.Authorized).ToUnixTimeSeconds(), WholeHomeGroup = subscriber.WholeHomeGroup }.Build());
                response.Subscriber = record.Build();
            }
            return response.Build().ToByteArray();
        }

        private byte[] Packages()
        {
            var response = new SysConfigService.pbSysConfigResponse.Builder { Status = SysConfigService.pbSysConfigResponse.Types.Status.OK };
            foreach (var package in this._State.Data.Packages)
                response.PackagesList.Add(new SysConfigService.pbSysConfigResponse.Types.Package.Builder { Name = package.Name, Guid = State.Id("package-install", package.Name), Version = package.Version }.Build());
            return response.Build().ToByteArray();
        }

        /// <summary>
        /// GETFILE: the service-area database (/cpu2/tmp/SrvArea_{guid}.db), built on request from
        /// the data file, and the provider logo (/ap/iptv/stb_software/SrvArea_{guid}_logo.png);
        /// other files are not there.
        /// </summary>
        private byte[] GetFile(byte[] payload)
        {
            var query = CmdlinkFileTransfer.FileTransferQuery.ParseFrom(payload);
            string name = Path.GetFileName(query.Getfile?.FileName ?? ""), area = this._State.Data.ServiceArea.Guid;
            return name == $"SrvArea_{area}.db" ? this.ServiceAreaDatabase() : name == $"SrvArea_{area}_logo.png" ? Media.Png(this._State.Data.ServiceArea.Provider, 240, 80) : new byte[0];
        }

        /// <summary>
        /// The service area as the app reads it: channels, channel packages and their names, GUID
        /// mapping, restart channels and HD station associations.
        /// </summary>
        public byte[] ServiceAreaDatabase()
        {
            string file = Path.Combine(Path.GetTempPath(), $"headend-{Guid.NewGuid()}.db");
            try
            {
                using (var db = new SQLiteConnection(file))
                {
                    db.Execute("CREATE TABLE Channels (ChannelID TEXT, ChannelNumber INTEGER, MulticastAddress TEXT, MulticastPort INTEGER, StationID TEXT, Name TEXT, CallSign TEXT, Affiliation TEXT, GuideProviderStationID INTEGER, VideoType INTEGER, Category INTEGER, Encrypted INTEGER, RecordingAllowed INTEGER, ShowEasPriorities INTEGER, PPV INTEGER, AdultContent INTEGER, Bandwidth INTEGER, BackupMulticastAddress TEXT, BackupMulticastPort INTEGER, LowResMulticastAddress TEXT, LowResMulticastPort INTEGER, AddressType INTEGER, FecMulticastAddress TEXT, FecMulticastPort INTEGER)");
                    db.Execute("CREATE TABLE ChannelPackages (PackageID TEXT, IDType INTEGER, ChannelID TEXT)");
                    db.Execute("CREATE TABLE ChannelPackageNames (ChannelPackageID TEXT, ChannelPackageName TEXT, ChannelPackageNumber INTEGER)");
                    db.Execute("CREATE TABLE GuidMapping (Guid TEXT, \"Index\" INTEGER)");
                    db.Execute("CREATE TABLE RestartTvChannels (GuideProviderStationID INTEGER, RegionID INTEGER, TimeToKeepAfterFinish INTEGER, IPAddress TEXT, Port INTEGER, Path TEXT, Options INTEGER)");
                    db.Execute("CREATE TABLE StationAssociations (SDGuideProviderStationID INTEGER, HDGuideProviderStationID INTEGER, UHDGuideProviderStationID INTEGER)");
                    int port = int.Parse(this._State.Address.Split(':')[1]);
                    foreach (var channel in this._State.Data.Channels)
                    {
                        var station = this._State.Station(channel.Station);
                        string stream = channel.Stream == null ? "" : $"http://{this._State.Address}/vhls/{channel.Stream}/index.m3u8";
                        db.Execute("INSERT INTO Channels VALUES (?, ?, ?, 0, ?, ?, ?, ?, ?, ?, 0, 0, 1, 1, 0, 0, ?, '', 0, '', 0, ?, '', 0)",
                            State.Id("channel", channel.Number), channel.Number, stream, State.Id("station", station.Id), station.Name, station.CallSign, station.Affiliate, station.Id, station.Hd ? 1 : 0, station.Hd ? 8000 : 3000, channel.Stream == null ? 0 : 2);
                        foreach (var package in channel.Packages)
                            db.Execute("INSERT INTO ChannelPackages VALUES (?, 0, ?)", State.Id("package", package), State.Id("channel", channel.Number));
                        if (channel.Restart)
                            db.Execute("INSERT INTO RestartTvChannels VALUES (?, 1, 240, '127.0.0.1', ?, ?, 0)", station.Id, port, "/vhls/" + channel.Stream + "/");
                    }
                    foreach (var package in this._State.Data.ChannelPackages)
                        db.Execute("INSERT INTO ChannelPackageNames VALUES (?, ?, ?)", State.Id("package", package.Id), package.Name, package.Id);
                    db.Execute("INSERT INTO GuidMapping VALUES (?, ?)", this._State.Data.ServiceArea.Guid, this._State.Data.ServiceArea.Id);
                    foreach (var station in this._State.Data.Stations.Where(s => s.Hd))
                        db.Execute("INSERT INTO StationAssociations VALUES (0, ?, 0)", station.Id);
                }
                return File.ReadAllBytes(file);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
