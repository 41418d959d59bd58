// Stand-in for the operator's head-end: the data file, the guide built from its schedule and the in-memory state.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace HeadEnd
{
    public class HeadEndData
    {
        public string PairingCode { get; set; }
        public SubscriberData Subscriber { get; set; }
        public List<SubscriberData> MoreSubscribers { get; set; } = new List<SubscriberData>();
        public ServiceAreaData ServiceArea { get; set; }
        public List<PackageVersion> Packages { get; set; }
        public List<ChannelPackageData> ChannelPackages { get; set; }
        public List<StationData> Stations { get; set; }
        public List<ChannelData> Channels { get; set; }
        public int GuideDays { get; set; } = 3;
        public List<ScheduleData> Schedule { get; set; }
        public List<VodTitleData> VodTitles { get; set; }
        public List<WeatherStationData> WeatherStations { get; set; }
    }

    public class SubscriberData
    {
        public string Id { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Name { get; set; }
        public string ServiceReference { get; set; }
        public int MaxDevices { get; set; }
        public int MaxStreams { get; set; }
        public uint WholeHomeGroup { get; set; }
        public string ParentalPin { get; set; }
        public string PurchasePin { get; set; }
        public List<uint> Packages { get; set; }
        public string LoginToken { get; set; }
        public string PairingCode { get; set; }
        public List<BoxData> SetTopBoxes { get; set; }

        /// <summary>
        /// Kept by requests, never read from the data file: paid only when a test sets it
        /// on this state, the rentals (title, end of the viewing window) and play positions.
        /// </summary>
        [JsonIgnore]
        public bool Paid { get; set; }
        [JsonIgnore]
        public Dictionary<uint, DateTime> Rentals { get; } = new Dictionary<uint, DateTime>();
        [JsonIgnore]
        public Dictionary<uint, uint> VodPositions { get; } = new Dictionary<uint, uint>();
    }

    public class ServiceAreaData
    {
        public uint Id { get; set; }
        public string Guid { get; set; }
        public string Name { get; set; }
        public string Provider { get; set; }
        public string TimeZone { get; set; }
        public string WeatherStation { get; set; }
    }

    public class PackageVersion
    {
        public string Name { get; set; }
        public string Version { get; set; }
    }

    public class ChannelPackageData
    {
        public uint Id { get; set; }
        public string Name { get; set; }
        public List<string> Features { get; set; } = new List<string>();
    }

    public class StationData
    {
        public uint Id { get; set; }
        public string CallSign { get; set; }
        public string Name { get; set; }
        public bool Hd { get; set; }
        public string Affiliate { get; set; }
    }

    public class ChannelData
    {
        public uint Number { get; set; }
        public uint Station { get; set; }
        public List<uint> Packages { get; set; }
        public string Stream { get; set; }
        public bool Restart { get; set; }
        public bool Locked { get; set; }
    }

    public class ScheduleData
    {
        public uint Station { get; set; }
        public List<ShowData> Shows { get; set; }
    }

    public class ShowData
    {
        public string Title { get; set; }
        public int Minutes { get; set; }
        public string Type { get; set; }
        public uint Series { get; set; }
        public string Genre { get; set; }
        public string Rating { get; set; }
        public string Episode { get; set; }
        public string Description { get; set; }
        public bool New { get; set; }
        public int Year { get; set; }
        public List<string> Cast { get; set; } = new List<string>();
    }

    public class BoxData
    {
        public string Mac { get; set; }
        public string Name { get; set; }
        public string Ip { get; set; }
        public string Model { get; set; }
        public string Software { get; set; }
        public bool Dvr { get; set; }
        public uint Channel { get; set; }
        public long DiskTotalMb { get; set; }
        public List<string> Recordings { get; set; }
        public List<string> Folders { get; set; }
        public List<string> SeriesRules { get; set; }
        public Dictionary<string, string> Settings { get; set; }
    }

    public class VodTitleData
    {
        public uint Id { get; set; }
        public string Title { get; set; }
        public string Collection { get; set; }
        public int Minutes { get; set; }
        public int Year { get; set; }
        public string Rating { get; set; }
        public double Price { get; set; }
        public int RentalHours { get; set; }
        public string Path { get; set; }
        public string Description { get; set; }
    }

    public class WeatherStationData
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Region { get; set; }
        public int TempF { get; set; }
        public string Condition { get; set; }
    }

    /// <summary>
    /// One airing of a show, made from the schedule for the days around today.
    /// </summary>
    public class Airing
    {
        public uint Id { get; set; }
        public uint Station { get; set; }
        public DateTime Start { get; set; }
        public int Minutes { get; set; }
        public ShowData Show { get; set; }
        public int EpisodeNumber { get; set; }
        public DateTime End => this.Start.AddMinutes(this.Minutes);
        public string ProgramNumber => this.Show.Type + this.Show.Series.ToString("D8") + (this.Show.Type == "MV" ? 0 : this.EpisodeNumber).ToString("D4");
        public bool IsNew => this.Show.New && this.Start.Date >= DateTime.UtcNow.Date;
    }

    public class Device
    {
        public string DeviceId { get; set; }
        public string Subscriber { get; set; }
        public string Name { get; set; }
        public string Model { get; set; }
        public string OSVersion { get; set; }
        public string ApplicationVersion { get; set; }
        public DateTime Authorized { get; set; }
        public bool Streaming { get; set; }
    }

    public class Recording
    {
        public uint Id { get; set; }
        public Airing Airing { get; set; }
        public uint Channel { get; set; }
        public uint Folder { get; set; }
        public bool Keep { get; set; }
        public bool Protected { get; set; }
        public bool Deleted { get; set; }
        public uint SeriesRule { get; set; }
        public uint PlayedSeconds { get; set; }
        public bool AutoTune { get; set; }
        private DateTime? _Start, _End;

        /// <summary>
        /// The airing's times unless the app sent the recording's own (padding or an edit).
        /// </summary>
        public DateTime Start { get => this._Start ?? this.Airing.Start; set => this._Start = value; }
        public DateTime End { get => this._End ?? this.Airing.End; set => this._End = value; }
        public bool Recorded => this.End <= DateTime.UtcNow;
    }

    public class SeriesRule
    {
        public uint Id { get; set; }
        public uint Series { get; set; }
        public string Title { get; set; }
        public uint Station { get; set; }
        public uint Channel { get; set; }
        public uint Priority { get; set; }
        public bool NewOnly { get; set; }
        public uint KeepAtMost { get; set; }
        public uint Folder { get; set; }
        public int StartPadding { get; set; }
        public int EndPadding { get; set; }
        public bool AutoTune { get; set; }
    }

    public class Folder
    {
        public uint Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// A set-top box and what it keeps: the tuned channel, recordings, series rules, folders and
    /// settings. Requests change it; its subscriber's packages and PIN hold for it.
    /// </summary>
    public class Box
    {
        public BoxData Data { get; set; }
        public SubscriberData Subscriber { get; set; }
        public uint Channel { get; set; }
        public uint PreviousChannel { get; set; }
        public uint? PlayingRecording { get; set; }
        public string Digits { get; set; } = "";
        public bool PoweredOn { get; set; } = true;
        public bool ShowingGuide { get; set; }
        public List<Recording> Recordings { get; } = new List<Recording>();
        public List<SeriesRule> SeriesRules { get; } = new List<SeriesRule>();
        public List<Folder> Folders { get; } = new List<Folder>();
        public Dictionary<string, string> Settings { get; set; }
        public Dictionary<uint, uint> ChannelViews { get; } = new Dictionary<uint, uint>();
        public uint NextId { get; set; } = 1;
        public long DiskUsedMb => this.Recordings.Sum(r => (long) r.Airing.Minutes * 30);
    }

    public class PairingCode
    {
        public JToken Data { get; set; }
        public JToken Reply { get; set; }
        public DateTime Expires { get; set; }
    }

    /// <summary>
    /// Everything the stand-in knows: the data file, the guide made from it and what requests
    /// have changed since the start.
    /// </summary>
    public class State
    {
        public HeadEndData Data { get; private set; }
        public string Address { get; private set; }
        public List<Airing> Guide { get; } = new List<Airing>();
        public Dictionary<string, Device> Devices { get; } = new Dictionary<string, Device>();
        public Dictionary<string, DateTime> DeviceCodes { get; } = new Dictionary<string, DateTime>();
        public Dictionary<string, PairingCode> PairingCodes { get; } = new Dictionary<string, PairingCode>();
        public Dictionary<string, JToken> Storage { get; } = new Dictionary<string, JToken>();
        public Dictionary<string, Box> Boxes { get; } = new Dictionary<string, Box>(StringComparer.OrdinalIgnoreCase);
        public List<string> Logs { get; } = new List<string>();
        public Random Random { get; } = new Random();

        public static State Load(string dataFile, string address)
        {
            var state = new State { Data = Read(dataFile).ToObject<HeadEndData>(), Address = address };
            state.Data.Subscriber.PairingCode ??= state.Data.PairingCode;
            state.BuildGuide();
            foreach (var subscriber in state.Subscribers)
                foreach (var boxData in subscriber.SetTopBoxes)
                    state.Boxes[boxData.Mac] = state.BuildBox(boxData, subscriber);
            return state;
        }

        /// <summary>
        /// A data file may name a "Base" file and give only what differs from it (e.g. older
        /// package versions).
        /// </summary>
        private static JObject Read(string dataFile)
        {
            var data = JObject.Parse(File.ReadAllText(dataFile));
            if (data["Base"] == null)
                return data;
            var full = Read(Path.Combine(Path.GetDirectoryName(dataFile), (string) data["Base"]));
            full.Merge(data, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
            return full;
        }

        public SubscriberData Subscriber => this.Data.Subscriber;

        /// <summary>
        /// The data file's subscriber and any more, each paired by its own code.
        /// </summary>
        public IEnumerable<SubscriberData> Subscribers => this.Data.MoreSubscribers.Prepend(this.Subscriber);

        public SubscriberData SubscriberOf(string id) => this.Subscribers.FirstOrDefault(s => s.Id == id);

        public SubscriberData SubscriberByToken(string token) => this.Subscribers.FirstOrDefault(s => s.LoginToken == token);

        /// <summary>
        /// The subscriber whose user name and hashed password these are, or null.
        /// </summary>
        public SubscriberData SignIn(string userName, string hashedPassword) => this.Subscribers.FirstOrDefault(s => string.Equals(userName, s.UserName, StringComparison.OrdinalIgnoreCase) && string.Equals(hashedPassword, Gateway.Hash(s.Password), StringComparison.OrdinalIgnoreCase));

        public Version IptvVersion => Version.Parse(this.Data.Packages.First(p => p.Name == "innovative-iptvbase").Version);

        public StationData Station(uint id) => this.Data.Stations.FirstOrDefault(s => s.Id == id);

        public ChannelData Channel(uint number) => this.Data.Channels.FirstOrDefault(c => c.Number == number);

        public ChannelData ChannelOfStation(uint station) => this.Data.Channels.FirstOrDefault(c => c.Station == station);

        public bool Subscribed(ChannelData channel, SubscriberData subscriber) => channel.Packages.Any(p => subscriber.Packages.Contains(p));

        public Airing AiringAt(uint station, DateTime time) => this.Guide.FirstOrDefault(a => a.Station == station && a.Start <= time && a.End > time);

        public Airing AiringByProgramNumber(string programNumber) => this.Guide.Where(a => a.ProgramNumber == programNumber).OrderBy(a => Math.Abs((a.Start - DateTime.UtcNow).Ticks)).FirstOrDefault();

        /// <summary>
        /// Lays each station's shows end to end from about a day before now to GuideDays days on,
        /// each station's round of shows starting again at the current hour, so the first show of
        /// each station is on now; the episode number counts the airings of a show.
        /// </summary>
        private void BuildGuide()
        {
            uint id = 1;
            var hour = DateTime.UtcNow.Date.AddHours(DateTime.UtcNow.Hour);
            var last = hour.AddDays(this.Data.GuideDays);
            foreach (var schedule in this.Data.Schedule)
            {
                var round = schedule.Shows.Sum(s => s.Minutes);
                var time = hour.AddMinutes(-round * Math.Ceiling(24 * 60.0 / round));
                var episodes = new Dictionary<uint, int>();
                for (int i = 0; time < last; i++)
                {
                    var show = schedule.Shows[i % schedule.Shows.Count];
                    episodes[show.Series] = episodes.TryGetValue(show.Series, out var n) ? n + 1 : 1;
                    this.Guide.Add(new Airing { Id = id++, Station = schedule.Station, Start = time, Minutes = show.Minutes, Show = show, EpisodeNumber = episodes[show.Series] });
                    time = time.AddMinutes(show.Minutes);
                }
            }
        }

        /// <summary>
        /// A box starts with its folders, series rules and the last past airing of each title named
        /// in its recordings.
        /// </summary>
        private Box BuildBox(BoxData data, SubscriberData subscriber)
        {
            var box = new Box { Data = data, Subscriber = subscriber, Channel = data.Channel, PreviousChannel = data.Channel, Settings = new Dictionary<string, string>(data.Settings) };
            foreach (var name in data.Folders)
                box.Folders.Add(new Folder { Id = box.NextId++, Name = name });
            foreach (var title in data.SeriesRules)
            {
                var airing = this.Guide.First(a => a.Show.Title == title);
                box.SeriesRules.Add(new SeriesRule { Id = box.NextId++, Series = airing.Show.Series, Title = title, Station = airing.Station, Channel = this.ChannelOfStation(airing.Station).Number, Priority = (uint) box.SeriesRules.Count + 1, KeepAtMost = 5 });
            }
            foreach (var title in data.Recordings)
            {
                var airing = this.Guide.Where(a => a.Show.Title == title && a.End < DateTime.UtcNow).OrderByDescending(a => a.Start).First();
                box.Recordings.Add(new Recording { Id = box.NextId++, Airing = airing, Channel = this.ChannelOfStation(airing.Station).Number, SeriesRule = box.SeriesRules.FirstOrDefault(r => r.Series == airing.Show.Series)?.Id ?? 0 });
            }
            return box;
        }

        /// <summary>
        /// A short random code of digits and upper-case letters without the look-alikes.
        /// </summary>
        public static string Id(string kind, object key) => new Guid(System.Security.Cryptography.MD5.HashData(System.Text.Encoding.UTF8.GetBytes(kind + ":" + key))).ToString();

        public string NewCode(int length, string alphabet = "23456789ABCDEFGHJKLMNPQRSTUVWXYZ")
        {
            return new string(Enumerable.Range(0, length).Select(i => alphabet[this.Random.Next(alphabet.Length)]).ToArray());
        }
    }
}
