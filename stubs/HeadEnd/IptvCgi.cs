// Stand-in for the operator's head-end: the JSON iptv_cgi commands (devices, device codes, streams, servers), the channel lineup and the streaming authentication.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Text;
using BrasaNo.Protos.ChannelLineupProto;
using Newtonsoft.Json.Linq;

namespace HeadEnd
{
    public class IptvCgi
    {
        private readonly State _State;

        public IptvCgi(State state)
        {
            this._State = state;
        }

        public Reply Handle(Request request)
        {
            string command = request.Query["Cmd"];
            JObject body = null;
            if (command == null && request.Body.Length > 0)
            {
                body = JObject.Parse(request.Text);
                command = (string) body["Cmd"];
            }
            switch (command)
            {
                case "AuthorizeDevice": return Reply.Json(this.AuthorizeDevice(body));
                case "DeleteDevice": return Reply.Json(this.DeleteDevice(body));
                case "GetDeviceCode": return Reply.Json(this.GetDeviceCode(body));
                case "UseDevice": return Reply.Json(this.UseDevice(body, true));
                case "FreeDevice": return Reply.Json(this.UseDevice(body, false));
                case "EchoRemoteAddress": return Reply.Json(this.EchoRemoteAddress(request));
                case "GetTorralixServersJson": return Reply.Json(new { TorralixServers = this.Servers() });
                case "GetChannelLineup": return Reply.Bytes(this.ChannelLineup().ToByteArray());
            }
            return Reply.Json(new { Result = "Rejected", Reason = $"Unknown command {command}" });
        }

        /// <summary>
        /// GetChannelLineup (head-ends from 19.2 to 20.1): the service area's channels, and the
        /// packages with the channel numbers they carry.
        /// </summary>
        private ChannelLineup ChannelLineup()
        {
            var lineup = new ChannelLineup.Builder();
            foreach (var channel in this._State.Data.Channels)
                lineup.AddChannellist(new ChannelLineup.Types.Channel.Builder { Channelnumber = (int) channel.Number, Stationid = State.Id("station", channel.Station) }.Build());
            foreach (var package in this._State.Data.ChannelPackages)
            {
                var entry = new ChannelLineup.Types.ChannelPackage.Builder { Packageid = State.Id("package", package.Id), Packagename = package.Name };
                entry.AddRangeChannelnumbers(this._State.Data.Channels.Where(c => c.Packages.Contains(package.Id)).Select(c => (int) c.Number));
                entry.AddRangeFeatures(package.Features);
                lineup.AddPackagelist(entry.Build());
            }
            return lineup.Build();
        }

        private static object Refused(string reason) => new { Result = "Rejected", Reason = reason };

        private SubscriberData SubscriberOf(JObject body) => this._State.SubscriberOf((string) body["SubscriberID"]);

        private static bool Owns(SubscriberData subscriber, Device device) => device != null && device.Subscriber == subscriber?.Id;

        /// <summary>
        /// A device is authorized by the pairing code, a device code from GetDeviceCode, or again by
        /// the code it was paired with; the subscriber's device limit holds.
        /// </summary>
        private object AuthorizeDevice(JObject body)
        {
            var subscriber = this.SubscriberOf(body);
            string deviceId = (string) body["DeviceID"];
            string code = (string) body["DeviceCode"];
            if (subscriber == null || (string) body["ServiceReference"] != subscriber.ServiceReference)
                return Refused("Unknown subscriber");
            if (string.IsNullOrEmpty(deviceId))
                return Refused("Missing device id");
            bool known = Owns(subscriber, this._State.Devices.GetValueOrDefault(deviceId));
            bool validCode = string.Equals(code, subscriber.PairingCode, StringComparison.OrdinalIgnoreCase)
                || (code != null && this._State.DeviceCodes.TryGetValue(code, out var expires) && expires > DateTime.UtcNow);
            if (!known && !validCode)
                return Refused("Invalid device code");
            if (!known && this._State.Devices.Values.Count(d => Owns(subscriber, d)) >= subscriber.MaxDevices)
                return Refused("Maximum number of devices reached");
            if (code != null)
                this._State.DeviceCodes.Remove(code);
            this._State.Devices[deviceId] = new Device
            {
                DeviceId = deviceId,
                Subscriber = subscriber.Id,
                Name = (string) body["DeviceName"],
                Model = (string) body["DeviceModel"],
                OSVersion = (string) body["OSVersion"],
                ApplicationVersion = (string) body["ApplicationVersion"],
                Authorized = known ? this._State.Devices[deviceId].Authorized : DateTime.UtcNow
            };
            return new { Result = "Accepted", Reason = "", SubscriberID = subscriber.Id };
        }

        private object DeleteDevice(JObject body)
        {
            if (this.SubscriberOf(body) is not SubscriberData subscriber)
                return Refused("Unknown subscriber");
            return Owns(subscriber, this._State.Devices.GetValueOrDefault((string) body["DeviceID"] ?? "")) && this._State.Devices.Remove((string) body["DeviceID"]) ? new { Result = "Accepted", Reason = "", Message = "Device removed" } : Refused("Device not found");
        }

        /// <summary>
        /// A six-digit code, good for ten minutes, that another device authorizes with.
        /// </summary>
        private object GetDeviceCode(JObject body)
        {
            if (this.SubscriberOf(body) is not SubscriberData subscriber || (string) body["ServiceReference"] != subscriber.ServiceReference)
                return Refused("Unknown subscriber");
            string code = this._State.NewCode(6, "0123456789");
            this._State.DeviceCodes[code] = DateTime.UtcNow.AddMinutes(10);
            return new { Result = "Accepted", Reason = "", DeviceCode = code };
        }

        /// <summary>
        /// UseDevice counts a stream against the subscriber's limit; FreeDevice ends it.
        /// </summary>
        private object UseDevice(JObject body, bool use)
        {
            if (this.SubscriberOf(body) is not SubscriberData subscriber)
                return Refused("Unknown subscriber");
            if (this._State.Devices.GetValueOrDefault((string) body["DeviceID"] ?? "") is not Device device || !Owns(subscriber, device))
                return Refused("Device not authorized");
            if (use && !device.Streaming && this._State.Devices.Values.Count(d => d.Streaming && Owns(subscriber, d)) >= subscriber.MaxStreams)
                return Refused("Maximum number of streams reached");
            uint channel = (uint?) body["ChannelNumber"] ?? 0;
            if (use && channel != 0 && (this._State.Channel(channel) is not ChannelData data || !this._State.Subscribed(data, subscriber)))
                return Refused("Channel not subscribed");
            device.Streaming = use;
            return new { Result = "Accepted", Reason = "", DeviceCode = "", SubscriberID = subscriber.Id };
        }

        /// <summary>
        /// The caller's address; a caller on this machine is in the home.
        /// </summary>
        private object EchoRemoteAddress(Request request)
        {
            bool inHome = request.RemoteAddress == "127.0.0.1" || request.RemoteAddress == "::1";
            var station = this._State.Data.WeatherStations.FirstOrDefault(w => w.Id == this._State.Data.ServiceArea.WeatherStation);
            var geo = request.Query["GeoLocation"] == "yes" && station != null ? new { Country = "US", Region = station.Region, City = station.Name } : null;
            return new { RemoteAddress = request.RemoteAddress, InHome = request.Query["CheckInHome"] == null ? "unknown" : inHome ? "yes" : "no", GeoLocation = geo };
        }

        public object[] Servers()
        {
            return new object[] { new { SystemID = this._State.Data.ServiceArea.Guid, ControlServerNumber = 1u, ConfigurationState = 1u, IPAddress = "127.0.0.1", ExternalAddress = this._State.Address } };
        }

        /// <summary>
        /// ap-cgi/StreamingTVAuthentication_v2?command=Authenticate: the subscribed channels that
        /// stream, as the XML the app reads.
        /// </summary>
        public Reply StreamingAuthentication(Request request)
        {
            var xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><XmlResult><Version>2</Version>");
            var subscriber = this._State.SubscriberOf(request.Query["subscriberid"]);
            if (subscriber == null)
                return Reply.Text(xml.Append("<Status>Unknown subscriber</Status></XmlResult>").ToString(), "text/xml");
            xml.Append("<Status>Success</Status>");
            xml.Append($"<Logo><Url>http://{this._State.Address}/images/IPTVStationLogos/</Url></Logo><GuideServer><Url>http://{this._State.Address}/UniversalSearch/Search/</Url></GuideServer>");
            foreach (var channel in this._State.Data.Channels.Where(c => c.Stream != null && this._State.Subscribed(c, subscriber)))
            {
                var station = this._State.Station(channel.Station);
                xml.Append($"<Channel Name=\"{SecurityElement.Escape(station.Name)}\" Poster=\"\" PosterPortrait=\"\" VideoStream=\"http://{this._State.Address}/vhls/{channel.Stream}/index.m3u8\" ID=\"{station.Id}\" AlternateVideoStream=\"\" ChannelNumber=\"{channel.Number}\" ChannelId=\"{channel.Number}\" />");
            }
            return Reply.Text(xml.Append("</XmlResult>").ToString(), "text/xml");
        }
    }
}
