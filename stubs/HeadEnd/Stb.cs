// Stand-in for the operator's head-end: the set-top boxes behind CommandLinkHandler/STB/, answering legacy CommandLink2 records and CLProtoMessagesAPI messages from each box's state.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using BrasaNo.Protos.StbQueryMessagesProto;
using CLProtoMessages;
using IS.Protobuf;

namespace HeadEnd
{
    public class Stb
    {
        /// <summary>
        /// The legacy command numbers (BrasaNo.Common.CommandLink2CommandType) the boxes answer.
        /// </summary>
        private const uint RemoteCodes = 14, DeleteRecording = 19, DeleteSeriesRule = 21, SeriesRulePriorities = 30, AddSeriesRule = 43, EditSeriesRule = 45,
            AddRecording = 47, GetSeriesRules = 50, AddFolder = 51, DeleteFolder = 53, EditFolder = 55, GetFolders = 57, UpdateRecording = 68, MoveRecording = 70,
            ProtectRecording = 74, CurrentlyWatching = 114, PlayRecording = 129, ChangeChannel = 149, AddRestartRecording = 160, GetRecordings = 172, Capabilities = 206;

        private const byte Success = 1, ActionRequired = 2, Error = 4;
        private const int MaxSimultaneousRecordings = 2;

        private readonly State _State;

        public Stb(State state)
        {
            this._State = state;
        }

        public Reply Handle(Request request)
        {
            var query = StbQueryMessage.ParseFrom(request.Body);
            // Destaddr "local" (zero MAC) asks the head-end itself, e.g. for weather.
            if (!this._State.Boxes.TryGetValue(query.Destmac ?? "", out var box) && query.Destaddr != "local")
                return Reply.Code(404, "Unknown set-top box");
            byte[] payload = query.Payload?.ToByteArray() ?? new byte[0];
            var api = TryParse(payload);
            byte[] answer = api != null ? this.Proto(box, api).ToByteArray() : this.Legacy(box, query.Messagetype, new Reader(payload));
            // A reply echoes the request's wrapper; a CLProtoMessagesAPI reply's type is the response's (request + 1).
            var response = new StbQueryResponse.Builder { Payload = ByteString.CopyFrom(answer), Messagewrapper = query.Messagewrapper, Messagetype = api != null ? query.Messagetype + 1 : query.Messagetype };
            return Reply.Bytes(response.Build().ToByteArray(), "application/x-protobuf");
        }

        /// <summary>
        /// A payload is a CLProtoMessagesAPI when it parses as one and names a request the boxes
        /// answer; a legacy record (a big-endian number first, or nothing) does not. The app picks
        /// the format by the box's capabilities; messages with no legacy form go to every box.
        /// </summary>
        private static CLProtoMessagesAPI TryParse(byte[] payload)
        {
            try
            {
                var api = CLProtoMessagesAPI.ParseFrom(payload);
                return api.HasGetFreeDiskSpaceRequest || api.HasGetListOfRecordingsRequest || api.HasGetListOfSeriesRulesRequest || api.HasGetListOfFoldersRequest
                    || api.HasAddRecordingRequest || api.HasUpdateRecordingRequest || api.HasDeleteRecordingRequest || api.HasRestoreRecordingRequest
                    || api.HasAddSeriesRuleRequest || api.HasUpdateSeriesRuleRequest || api.HasDeleteSeriesRuleRequest || api.HasUpdateSeriesRulePrioritiesRequest
                    || api.HasAddFolderRequest || api.HasRenameFolderRequest || api.HasDeleteFolderRequest || api.HasVirtualRemoteMessage
                    || api.HasGetSettingsRequest || api.HasUpdateSettingsRequest || api.HasGetListOfStationRequest || api.HasGetWeatherUpdateRequest
                    || api.HasGetChannelStatisticsRequest ? api : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static long Epoch(DateTime time) => new DateTimeOffset(DateTime.SpecifyKind(time, DateTimeKind.Utc)).ToUnixTimeSeconds();

        #region Box state

        private void Tune(Box box, uint channel)
        {
            if (channel != box.Channel)
                box.PreviousChannel = box.Channel;
            box.Channel = channel;
            box.PlayingRecording = null;
            box.ChannelViews[channel] = box.ChannelViews.TryGetValue(channel, out var views) ? views + 1 : 1;
        }

        /// <summary>
        /// Tunes unless the channel is unknown, not subscribed, or locked without the right PIN
        /// (the box's subscriber's packages and PIN).
        /// </summary>
        private (TuneOutcome Result, string Error) TuneTo(Box box, uint channelNumber, string pin)
        {
            var channel = this._State.Channel(channelNumber);
            if (channel == null)
                return (TuneOutcome.InvalidChannel, $"Channel {channelNumber} does not exist");
            if (!this._State.Subscribed(channel, box.Subscriber))
                return (TuneOutcome.NotSubscribed, $"Channel {channelNumber} is not subscribed");
            if (channel.Locked && string.IsNullOrEmpty(pin))
                return (TuneOutcome.Locked, "This channel is locked; enter the parental PIN");
            if (channel.Locked && pin != box.Subscriber.ParentalPin)
                return (TuneOutcome.InvalidPin, "Invalid PIN");
            this.Tune(box, channelNumber);
            return (TuneOutcome.Ok, null);
        }

        private enum TuneOutcome : uint { Ok = 0, InvalidChannel = 2, NotSubscribed = 3, Locked = 5, InvalidPin = 6 }

        /// <summary>
        /// Remote keys: channel up/down walk the lineup, digits then OK tune, Last goes back, Power
        /// toggles standby, Guide opens the box's guide and Exit closes it.
        /// </summary>
        private void PressKeys(Box box, IEnumerable<uint> keys)
        {
            var numbers = this._State.Data.Channels.Where(c => this._State.Subscribed(c, box.Subscriber)).Select(c => c.Number).OrderBy(n => n).ToList();
            foreach (var key in keys)
            {
                int index = numbers.IndexOf(box.Channel);
                if (key == 1)
                    this.Tune(box, numbers[(index + 1) % numbers.Count]);
                else if (key == 2)
                    this.Tune(box, numbers[(index - 1 + numbers.Count) % numbers.Count]);
                else if (key >= 48 && key <= 57)
                {
                    box.Digits += (char) ('0' + key - 48);
                    if (box.Digits.Length >= 3 || !numbers.Any(n => n.ToString().StartsWith(box.Digits) && n.ToString() != box.Digits))
                        this.EnterDigits(box);
                }
                else if (key == 284)
                    this.EnterDigits(box);
                else if (key == 270)
                    this.Tune(box, box.PreviousChannel);
                else if (key == 6)
                    box.PoweredOn = !box.PoweredOn;
                else if (key == 45 || key == 44)
                    box.ShowingGuide = key == 45;
            }
        }

        private void EnterDigits(Box box)
        {
            if (uint.TryParse(box.Digits, out var number) && this._State.Channel(number) is ChannelData channel && !channel.Locked && this._State.Subscribed(channel, box.Subscriber))
                this.Tune(box, number);
            box.Digits = "";
        }

        /// <summary>
        /// Records an airing unless the box already records as many as it can at that time; then
        /// the clashing recordings are returned instead.
        /// </summary>
        private (Recording Added, List<uint> Conflicts) Record(Box box, uint channelNumber, string programId, DateTime start, uint folder)
        {
            var channel = this._State.Channel(channelNumber);
            var airing = channel == null ? null : this._State.Guide.FirstOrDefault(a => a.Station == channel.Station && a.ProgramNumber == programId && Math.Abs((a.Start - start).TotalMinutes) < 1)
                ?? this._State.AiringAt(channel.Station, start.AddMinutes(1));
            if (airing == null)
                return (null, new List<uint>());
            var clashes = box.Recordings.Where(r => !r.Deleted && r.Start < airing.End && r.End > airing.Start && r.Channel != channelNumber).ToList();
            if (clashes.Count >= MaxSimultaneousRecordings)
                return (null, clashes.Select(r => r.Id).ToList());
            var existing = box.Recordings.FirstOrDefault(r => r.Airing == airing && !r.Deleted);
            if (existing != null)
                return (existing, new List<uint>());
            var recording = new Recording { Id = box.NextId++, Airing = airing, Channel = channelNumber, Folder = folder };
            box.Recordings.Add(recording);
            return (recording, new List<uint>());
        }

        private SeriesRule AddRule(Box box, uint channelNumber, uint programNumber, string name, bool newOnly, uint keep, uint folder)
        {
            var rule = new SeriesRule
            {
                Id = box.NextId++, Series = programNumber, Title = name, Channel = channelNumber, Station = this._State.Channel(channelNumber)?.Station ?? 0,
                Priority = (uint) box.SeriesRules.Count + 1, NewOnly = newOnly, KeepAtMost = keep, Folder = folder
            };
            box.SeriesRules.Add(rule);
            foreach (var airing in this._State.Guide.Where(a => a.Show.Series == programNumber && a.Station == rule.Station && a.Start > DateTime.UtcNow && (!newOnly || a.IsNew)).Take(5))
                if (this.Record(box, channelNumber, airing.ProgramNumber, airing.Start, folder).Added is Recording added)
                    added.SeriesRule = rule.Id;
            return rule;
        }

        private void DeleteRule(Box box, uint id)
        {
            box.SeriesRules.RemoveAll(r => r.Id == id);
            box.Recordings.RemoveAll(r => r.SeriesRule == id && !r.Recorded);
            uint priority = 1;
            foreach (var rule in box.SeriesRules.OrderBy(r => r.Priority))
                rule.Priority = priority++;
        }

        private uint FolderId(Box box, string name)
        {
            // The app shows (and sends back) the nameless folder under its "All Recordings" title.
            if (string.IsNullOrEmpty(name) || name == BrasaNo.Common.Languages.AppResources.AllRecordings)
                return 0;
            var folder = box.Folders.FirstOrDefault(f => f.Name == name);
            if (folder == null)
                box.Folders.Add(folder = new Folder { Id = box.NextId++, Name = name });
            return folder.Id;
        }

        /// <summary>
        /// Every box lists its "all recordings" folder first: no name, id uint.MaxValue.
        /// </summary>
        private static readonly Folder AllRecordings = new Folder { Id = uint.MaxValue, Name = "" };

        private string FolderName(Box box, uint id) => box.Folders.FirstOrDefault(f => f.Id == id)?.Name ?? "";

        #endregion

        #region CLProtoMessagesAPI

        private CLProtoMessagesAPI Proto(Box box, CLProtoMessagesAPI api)
        {
            var reply = new CLProtoMessagesAPI.Builder();
            var now = DateTime.UtcNow;
            if (api.HasGetFreeDiskSpaceRequest)
            {
                ulong total = (ulong) box.Data.DiskTotalMb * 1024, used = (ulong) box.DiskUsedMb * 1024;
                reply.GetFreeDiskSpaceResponse = new GetFreeDiskSpaceResponse.Builder { TotalSpaceKb = total, FreeSpaceKb = total - used, FreePercent = (uint) ((total - used) * 100 / total), FreeHours = (total - used) / 1024.0 / 1800 }.Build();
            }
            if (api.HasGetListOfRecordingsRequest)
            {
                var list = new GetListOfRecordingsResponse.Builder();
                foreach (var recording in box.Recordings)
                {
                    if (recording.Deleted)
                        list.DeletedList.Add(this.ProtoRecording(box, recording));
                    else
                        list.RecordingsList.Add(this.ProtoRecording(box, recording));
                    list.DetailsList.Add(new RecordingDetails.Builder { Id = recording.Id, Synopsis = recording.Airing.Show.Description ?? "", DiskLocation = DiskLocation(recording), SeasonNumber = 1, SeasonSequence = (uint) recording.Airing.EpisodeNumber }.Build());
                }
                reply.GetListOfRecordingsResponse = list.Build();
            }
            if (api.HasGetListOfSeriesRulesRequest)
            {
                var list = new GetListOfSeriesRulesResponse.Builder();
                foreach (var rule in box.SeriesRules.OrderBy(r => r.Priority))
                    list.SeriesRulesList.Add(new CLProtoMessages.SeriesRule.Builder
                    {
                        Id = rule.Id, ChannelNumber = rule.Channel, GuideProviderStationId = rule.Station, ProgramNumber = rule.Series, Name = rule.Title, FolderId = (int) rule.Folder, LastGenerated = Epoch(now),
                        Options = new SeriesRuleOptions.Builder { NewOnly = rule.NewOnly, StartPadding = rule.StartPadding, EndPadding = rule.EndPadding, AutoTune = rule.AutoTune, NumEpisodesToKeep = rule.KeepAtMost, Priority = rule.Priority, FolderName = this.FolderName(box, rule.Folder) }.Build()
                    }.Build());
                reply.GetListOfSeriesRulesResponse = list.Build();
            }
            if (api.HasGetListOfFoldersRequest)
            {
                var list = new GetListOfFoldersResponse.Builder();
                foreach (var folder in box.Folders.Prepend(AllRecordings))
                    list.FoldersList.Add(new CLProtoMessages.Folder.Builder { Id = folder.Id, Name = folder.Name }.Build());
                reply.GetListOfFoldersResponse = list.Build();
            }
            if (api.HasAddRecordingRequest)
            {
                var add = api.AddRecordingRequest;
                var id = add.ProgramId;
                var (added, conflicts) = this.Record(box, add.ChannelNumber, $"{id.ProgramType}{id.ProgramNumber:D8}{id.EpisodeNumber:D4}", DateTimeOffset.FromUnixTimeSeconds(add.ProgramStartDateTime).UtcDateTime, this.FolderId(box, add.Options?.FolderName));
                var response = new AddRecordingResponse.Builder { Id = added?.Id ?? 0 };
                response.AddRangeConflictRecordingIds(conflicts);
                reply.AddRecordingResponse = response.Build();
                if (added == null && conflicts.Count == 0)
                    reply.Error = "The programme is not in the guide";
            }
            if (api.HasUpdateRecordingRequest)
            {
                var recording = box.Recordings.FirstOrDefault(r => r.Id == api.UpdateRecordingRequest.Id);
                var options = api.UpdateRecordingRequest.Options;
                if (recording == null)
                    reply.Error = "Recording not found";
                else if (options != null)
                {
                    if (options.HasStartDateTime)
                        recording.Start = DateTimeOffset.FromUnixTimeSeconds(options.StartDateTime).UtcDateTime;
                    if (options.HasEndDateTime)
                        recording.End = DateTimeOffset.FromUnixTimeSeconds(options.EndDateTime).UtcDateTime;
                    if (options.HasAutoTune)
                        recording.AutoTune = options.AutoTune;
                    if (options.HasProtectedFlag)
                        recording.Protected = options.ProtectedFlag;
                    if (options.HasFolderName)
                        recording.Folder = this.FolderId(box, options.FolderName);
                    if (options.HasDaysToKeep)
                        recording.Keep = options.DaysToKeep == 0;
                    if (options.HasLastPosition)
                        recording.PlayedSeconds = options.LastPosition;
                }
                reply.UpdateRecordingResponse = UpdateRecordingResponse.DefaultInstance;
            }
            if (api.HasDeleteRecordingRequest)
            {
                var recording = box.Recordings.FirstOrDefault(r => r.Id == api.DeleteRecordingRequest.Id);
                if (recording == null)
                    reply.Error = "Recording not found";
                else if (recording.Protected)
                    reply.Error = "The recording is protected";
                else if (recording.Recorded)
                    recording.Deleted = true;
                else
                    box.Recordings.Remove(recording);
                reply.DeleteRecordingResponse = DeleteRecordingResponse.DefaultInstance;
            }
            if (api.HasRestoreRecordingRequest)
            {
                var recording = box.Recordings.FirstOrDefault(r => r.Id == api.RestoreRecordingRequest.Id && r.Deleted);
                if (recording == null)
                    reply.Error = "Recording not found";
                else
                    recording.Deleted = false;
                reply.RestoreRecordingResponse = RestoreRecordingResponse.DefaultInstance;
            }
            if (api.HasAddSeriesRuleRequest)
            {
                var add = api.AddSeriesRuleRequest;
                var rule = this.AddRule(box, add.ChannelNumber, add.ProgramNumber, add.Name, add.Options?.NewOnly ?? false, add.Options?.NumEpisodesToKeep ?? 0, this.FolderId(box, add.Options?.FolderName));
                (rule.StartPadding, rule.EndPadding, rule.AutoTune) = (add.Options?.StartPadding ?? 0, add.Options?.EndPadding ?? 0, add.Options?.AutoTune ?? false);
                reply.AddSeriesRuleResponse = AddSeriesRuleResponse.DefaultInstance;
            }
            if (api.HasUpdateSeriesRuleRequest)
            {
                var rule = box.SeriesRules.FirstOrDefault(r => r.Id == api.UpdateSeriesRuleRequest.Id);
                var options = api.UpdateSeriesRuleRequest.Options;
                if (rule == null)
                    reply.Error = "Series rule not found";
                else if (options != null)
                {
                    rule.NewOnly = options.NewOnly;
                    rule.StartPadding = options.StartPadding;
                    rule.EndPadding = options.EndPadding;
                    rule.AutoTune = options.AutoTune;
                    rule.KeepAtMost = options.NumEpisodesToKeep;
                    rule.Folder = this.FolderId(box, options.FolderName);
                }
                reply.UpdateSeriesRuleResponse = UpdateSeriesRuleResponse.DefaultInstance;
            }
            if (api.HasDeleteSeriesRuleRequest)
            {
                this.DeleteRule(box, api.DeleteSeriesRuleRequest.Id);
                reply.DeleteSeriesRuleResponse = DeleteSeriesRuleResponse.DefaultInstance;
            }
            if (api.HasUpdateSeriesRulePrioritiesRequest)
            {
                uint priority = 1;
                foreach (var entry in api.UpdateSeriesRulePrioritiesRequest.PrioritiesList)
                    if (box.SeriesRules.FirstOrDefault(r => r.Id == entry.Id) is SeriesRule rule)
                        rule.Priority = priority++;
                reply.UpdateSeriesRulePrioritiesResponse = UpdateSeriesRulePrioritiesResponse.DefaultInstance;
            }
            if (api.HasAddFolderRequest)
            {
                if (box.Folders.Any(f => f.Name == api.AddFolderRequest.Name))
                    reply.Error = "A folder with that name exists";
                else
                    this.FolderId(box, api.AddFolderRequest.Name);
                reply.AddFolderResponse = AddFolderResponse.DefaultInstance;
            }
            if (api.HasRenameFolderRequest)
            {
                var folder = box.Folders.FirstOrDefault(f => f.Name == api.RenameFolderRequest.Name);
                if (folder == null)
                    reply.Error = "Folder not found";
                else
                    folder.Name = api.RenameFolderRequest.NewName;
                reply.RenameFolderResponse = RenameFolderResponse.DefaultInstance;
            }
            if (api.HasDeleteFolderRequest)
            {
                var folder = box.Folders.FirstOrDefault(f => f.Name == api.DeleteFolderRequest.Name);
                if (folder == null)
                    reply.Error = "Folder not found";
                else
                {
                    box.Folders.Remove(folder);
                    foreach (var recording in box.Recordings.Where(r => r.Folder == folder.Id))
                        recording.Folder = 0;
                }
                reply.DeleteFolderResponse = DeleteFolderResponse.DefaultInstance;
            }
            if (api.HasVirtualRemoteMessage)
            {
                this.PressKeys(box, api.VirtualRemoteMessage.KeyCodeList);
                reply.VirtualRemoteResponse = VirtualRemoteResponse.DefaultInstance;
            }
            if (api.HasGetSettingsRequest)
            {
                var settings = new GetSettingsResponse.Builder();
                foreach (var setting in box.Settings.Where(s => api.GetSettingsRequest.KeysList.Count == 0 || api.GetSettingsRequest.KeysList.Contains(s.Key)))
                    settings.SettingsList.Add(new UpdateSettingsPair.Builder { Name = setting.Key, Value = setting.Value }.Build());
                reply.GetSettingsResponse = settings.Build();
            }
            if (api.HasUpdateSettingsRequest)
            {
                foreach (var pair in api.UpdateSettingsRequest.SettingsList)
                    box.Settings[pair.Name] = pair.Value;
                reply.UpdateSettingsResponse = UpdateSettingsResponse.DefaultInstance;
            }
            if (api.HasGetListOfStationRequest)
            {
                var stations = new GetListOfWeatherStationsResponse.Builder();
                for (int i = 0; i < this._State.Data.WeatherStations.Count; i++)
                    stations.StationListList.Add(new StationInfo.Builder { LogicalStation = (uint) i + 1, Unit = 0, WeatherType = 0, StationName = this._State.Data.WeatherStations[i].Name }.Build());
                reply.GetListOfStationResponse = stations.Build();
            }
            if (api.HasGetWeatherUpdateRequest)
                reply.GetWeatherUpdateResponse = this.Weather(api.GetWeatherUpdateRequest.LogicalStation);
            if (api.HasGetChannelStatisticsRequest)
                reply.GetChannelStatisticsResponse = this.Statistics(box == null ? this._State.Boxes.Values.ToList() : new List<Box> { box });
            return reply.Build();
        }

        private static string DiskLocation(Recording recording) => $"recordings/{recording.Id}.ts";

        private CLProtoMessages.Recording ProtoRecording(Box box, Recording recording)
        {
            var airing = recording.Airing;
            var now = DateTime.UtcNow;
            return new CLProtoMessages.Recording.Builder
            {
                Id = recording.Id,
                ProgramId = new ProgramID.Builder { ProgramType = airing.Show.Type, ProgramNumber = airing.Show.Series, EpisodeNumber = airing.Show.Type == "MV" ? 0 : (uint) airing.EpisodeNumber }.Build(),
                Type = 0,
                Status = recording.Recorded ? 2u : recording.Start <= now ? 1u : 0u,
                Title = airing.Show.Title,
                EpisodeTitle = airing.Show.Episode ?? "",
                ChannelNumber = recording.Channel,
                ChannelId = State.Id("channel", recording.Channel),
                DiskLocation = DiskLocation(recording),
                OriginalAirDate = airing.Start.ToString("yyyy-MM-dd"),
                ProgramStartDateTime = Epoch(airing.Start),
                ProgramEndDateTime = Epoch(airing.End),
                SeriesRuleId = (int) recording.SeriesRule,
                NewFlag = airing.IsNew ? 1u : 0u,
                FolderId = (int) recording.Folder,
                Options = new RecordingOptions.Builder { StartDateTime = Epoch(recording.Start), EndDateTime = Epoch(recording.End), AutoTune = recording.AutoTune, ProtectedFlag = recording.Protected, Viewed = recording.PlayedSeconds > 0, LastPosition = recording.PlayedSeconds, FolderName = this.FolderName(box, recording.Folder), DaysToKeep = recording.Keep ? 0u : 30u }.Build()
            }.Build();
        }

        /// <summary>
        /// The forecast of a weather station of the data file, today and the next six days.
        /// </summary>
        private GetWeatherUpdateResponse Weather(uint logicalStation)
        {
            var station = this._State.Data.WeatherStations.ElementAtOrDefault((int) logicalStation - 1);
            if (station == null)
                return new GetWeatherUpdateResponse.Builder { IsDataValid = false }.Build();
            var weather = new GetWeatherUpdateResponse.Builder
            {
                IsDataValid = true,
                CurrObsInfo = new CurrentObservation.Builder { LogicalStation = logicalStation, Temperature = (uint) station.TempF, Humidity = 40, WindSpeed = 6, CurrentCondition = station.Condition, Visibility = "10 mi", LastUpdateTime = (uint) Epoch(DateTime.UtcNow) }.Build()
            };
            for (int day = 0; day < 7; day++)
                weather.SevenDayForecastList.Add(new ForecastInfo.Builder { PeriodName = DateTime.UtcNow.AddDays(day).DayOfWeek.ToString(), TemperatureType = 0, Temperature = (uint) (station.TempF + (day % 3) * 2 - 2), PrecipitationProbability = (uint) (day * 10 % 60), Summary = station.Condition, LongText = $"{station.Condition}, high near {station.TempF + (day % 3) * 2}." }.Build());
            return weather.Build();
        }

        /// <summary>
        /// What's watched and recorded on these boxes (all of the service area's when the head-end
        /// is asked): channels by views (a box's current channel counts as one; a cloud DVR's none), recorded
        /// programmes by recordings and series by rules, each with its count and their total.
        /// </summary>
        private GetChannelStatisticsResponse Statistics(List<Box> boxes)
        {
            var channels = new ChannelStatisticsMessage.Builder();
            foreach (var entry in boxes.Where(b => b.Channel != 0).SelectMany(b => b.ChannelViews.Append(new KeyValuePair<uint, uint>(b.Channel, 1))).GroupBy(v => v.Key, v => v.Value).OrderByDescending(v => v.Sum(e => e)))
                channels.EntriesList.Add(new ChannelStatisticsEntry.Builder { ChannelNumber = entry.Key, ViewerCount = (uint) entry.Sum(e => e) }.Build());
            channels.TotalViewerCount = (uint) channels.EntriesList.Sum(e => e.ViewerCount);
            var recordings = new RecordingStatisticsMessage.Builder { TotalViewerCount = (uint) boxes.Sum(b => b.Recordings.Count(r => !r.Deleted)) };
            foreach (var programme in boxes.SelectMany(b => b.Recordings).Where(r => !r.Deleted).GroupBy(r => r.Airing).OrderByDescending(g => g.Count()))
                recordings.EntriesList.Add(new RecordingStatisticsEntry.Builder { ProgramId = new ProgramID.Builder { ProgramType = programme.Key.Show.Type, ProgramNumber = programme.Key.Show.Series, EpisodeNumber = programme.Key.Show.Type == "MV" ? 0 : (uint) programme.Key.EpisodeNumber }.Build(), ViewerCount = (uint) programme.Count() }.Build());
            var series = new SeriesRuleStatisticsMessage.Builder { TotalViewerCount = (uint) boxes.Sum(b => b.SeriesRules.Count) };
            foreach (var rules in boxes.SelectMany(b => b.SeriesRules).GroupBy(r => (r.Channel, r.Series)).OrderByDescending(g => g.Count()))
                series.EntriesList.Add(new SeriesRuleStatisticsEntry.Builder { ChannelNumber = rules.Key.Channel, ProgramNumber = rules.Key.Series, ViewerCount = (uint) rules.Count() }.Build());
            return new GetChannelStatisticsResponse.Builder { ChannelStatistics = channels.Build(), RecordingStatistics = recordings.Build(), SeriesRuleStatistics = series.Build() }.Build();
        }

        #endregion

        #region Legacy CommandLink2 records

        /// <summary>
        /// Big-endian reader and writer of the CommandLink2 fields: uint32, byte, and strings as a
        /// uint32 length then UTF-8.
        /// </summary>
        private class Reader
        {
            private readonly byte[] _Data;
            private int _Position;

            public Reader(byte[] data) { this._Data = data; }

            public bool More => this._Position < this._Data.Length;
            public uint U32() { uint v = (uint) (this._Data[this._Position] << 24 | this._Data[this._Position + 1] << 16 | this._Data[this._Position + 2] << 8 | this._Data[this._Position + 3]); this._Position += 4; return v; }
            public byte U8() => this._Data[this._Position++];
            public string Str() { int n = (int) this.U32(); var s = Encoding.UTF8.GetString(this._Data, this._Position, n); this._Position += n; return s; }
        }

        private class Writer
        {
            public MemoryStream Stream { get; } = new MemoryStream();
            public Writer U8(byte v) { this.Stream.WriteByte(v); return this; }
            public Writer U32(uint v) { this.Stream.Write(new[] { (byte) (v >> 24), (byte) (v >> 16), (byte) (v >> 8), (byte) v }); return this; }
            public Writer Bool(bool v) => this.U8(v ? (byte) 1 : (byte) 0);
            public Writer Str(string s) { var b = Encoding.UTF8.GetBytes(s ?? ""); this.U32((uint) b.Length); this.Stream.Write(b); return this; }
            public Writer Bytes(byte[] b) { this.Stream.Write(b); return this; }
            public byte[] ToArray() => this.Stream.ToArray();
        }

        private static byte[] Status(string error = null) => error == null ? new Writer().U8(Success).ToArray() : new Writer().U8(Error).Str(error).ToArray();

        private byte[] Legacy(Box box, uint command, Reader input)
        {
            switch (command)
            {
                case Capabilities:
                    return this.LegacyCapabilities(box, input.More ? input.U32() : 1);
                case CurrentlyWatching:
                    {
                        var w = new Writer().U8(Success).U32(box.PlayingRecording == null ? box.Channel : 0).U32(box.PlayingRecording ?? 0).Bool(false).Bytes(Encoding.UTF8.GetBytes(box.Data.Mac.Replace(":", "").PadRight(12).Substring(0, 12)));
                        var active = box.Recordings.Where(r => !r.Deleted && r.Start <= DateTime.UtcNow && r.End > DateTime.UtcNow).ToList();
                        w.U32((uint) active.Count);
                        active.ForEach(r => w.U32(r.Id));
                        return w.ToArray();
                    }
                case ChangeChannel:
                    {
                        uint channel = input.U32();
                        string pin = input.Str();
                        var (result, error) = this.TuneTo(box, channel, pin);
                        return error == null ? new Writer().U8(Success).U32((uint) result).ToArray() : new Writer().U8(Error).U32((uint) result).Str(error).ToArray();
                    }
                case PlayRecording:
                    {
                        // The recording, the DVR holding it (none: this box; another of the subscriber's), position, PIN; a locked channel's recording needs the PIN.
                        uint id = input.U32();
                        string dvr = input.Str();
                        input.U32();
                        string pin = input.Str();
                        var recording = (dvr == "" ? box : this._State.Boxes.GetValueOrDefault(dvr) is Box other && other.Subscriber == box.Subscriber ? other : null)?.Recordings.FirstOrDefault(r => r.Id == id && !r.Deleted);
                        if (recording == null)
                            return Status("Recording not found");
                        if (this._State.Channel(recording.Channel)?.Locked == true && pin != box.Subscriber.ParentalPin)
                            return new Writer().U8(ActionRequired).Str("This recording is locked; enter the parental PIN").ToArray();
                        box.PlayingRecording = recording.Id;
                        return Status();
                    }
                case RemoteCodes:
                    {
                        uint count = input.U32();
                        var keys = new List<uint>();
                        for (uint i = 0; i < count; i++)
                            keys.Add(input.U32());
                        this.PressKeys(box, keys);
                        return Status();
                    }
                case GetRecordings:
                    {
                        var changed = box.Recordings.Where(r => !r.Deleted).ToList();
                        var w = new Writer().U8(Success).U32((uint) changed.Count);
                        changed.ForEach(r => w.Bytes(this.LegacyRecording(box, r)));
                        return w.U32(0).ToArray();
                    }
                case AddRecording:
                case AddRestartRecording:
                    {
                        // The programme's start and end, the minutes before and after it (AddRecording), the folder and auto-tune (AddRecording).
                        uint channel = input.U32();
                        string programId = input.Str();
                        var start = DateTimeOffset.FromUnixTimeSeconds(input.U32()).UtcDateTime;
                        var end = DateTimeOffset.FromUnixTimeSeconds(input.U32()).UtcDateTime;
                        int before = command == AddRecording ? (int) input.U32() : 0, after = command == AddRecording ? (int) input.U32() : 0;
                        uint folder = input.U32();
                        bool autoTune = command == AddRecording && input.U8() != 0;
                        var (added, conflicts) = this.Record(box, channel, programId, start, folder);
                        if (conflicts.Count > 0)
                        {
                            var w = new Writer().U8(ActionRequired).U32((uint) conflicts.Count);
                            conflicts.ForEach(id => w.U32(id));
                            return w.ToArray();
                        }
                        if (added == null)
                            return Status("The programme is not in the guide");
                        (added.Start, added.End, added.AutoTune) = (start.AddMinutes(-before), end.AddMinutes(after), autoTune);
                        return Status();
                    }
                case DeleteRecording:
                    {
                        uint id = input.U32();
                        var recording = box.Recordings.FirstOrDefault(r => r.Id == id);
                        if (recording == null || recording.Protected)
                            return Status(recording == null ? "Recording not found" : "The recording is protected");
                        box.Recordings.Remove(recording);
                        return Status();
                    }
                case UpdateRecording:
                case MoveRecording:
                case ProtectRecording:
                    {
                        uint id = input.U32();
                        var recording = box.Recordings.FirstOrDefault(r => r.Id == id);
                        if (recording == null)
                            return Status("Recording not found");
                        if (command == UpdateRecording)
                        {
                            recording.Start = DateTimeOffset.FromUnixTimeSeconds(input.U32()).UtcDateTime;
                            recording.End = DateTimeOffset.FromUnixTimeSeconds(input.U32()).UtcDateTime;
                            recording.AutoTune = input.U8() != 0;
                        }
                        else if (command == MoveRecording)
                            recording.Folder = input.U32();
                        else if (command == ProtectRecording)
                            recording.Protected = input.U8() != 0;
                        return Status();
                    }
                case GetSeriesRules:
                    {
                        var w = new Writer().U8(Success).U32((uint) box.SeriesRules.Count);
                        foreach (var rule in box.SeriesRules.OrderBy(r => r.Priority))
                            w.U32(rule.Id).U32(rule.Channel).U32(rule.Station).U32(rule.Series).Str(rule.Title).U32(rule.NewOnly ? 1u : 0u).U32((uint) rule.StartPadding).U32((uint) rule.EndPadding).U32(rule.KeepAtMost).U32(rule.Priority).Bool(rule.AutoTune).U32(rule.Folder);
                        return w.ToArray();
                    }
                case AddSeriesRule:
                    {
                        uint channel = input.U32();
                        string programId = input.Str();
                        string name = input.Str();
                        bool newOnly = input.U8() != 0;
                        int before = (int) input.U32(), after = (int) input.U32();
                        uint folder = input.U32();
                        uint keep = input.U32();
                        var rule = this.AddRule(box, channel, uint.Parse(programId.Substring(2, 8)), name, newOnly, keep, folder);
                        (rule.StartPadding, rule.EndPadding, rule.AutoTune) = (before, after, input.U8() != 0);
                        return Status();
                    }
                case EditSeriesRule:
                    {
                        uint id = input.U32();
                        var rule = box.SeriesRules.FirstOrDefault(r => r.Id == id);
                        if (rule == null)
                            return Status("Series rule not found");
                        rule.NewOnly = input.U8() != 0;
                        rule.StartPadding = (int) input.U32();
                        rule.EndPadding = (int) input.U32();
                        rule.Folder = input.U32();
                        rule.KeepAtMost = input.U32();
                        rule.AutoTune = input.U8() != 0;
                        return Status();
                    }
                case DeleteSeriesRule:
                    this.DeleteRule(box, input.U32());
                    return Status();
                case SeriesRulePriorities:
                    {
                        uint count = input.U32();
                        for (uint i = 0; i < count; i++)
                        {
                            uint id = input.U32();
                            if (box.SeriesRules.FirstOrDefault(r => r.Id == id) is SeriesRule rule)
                                rule.Priority = i + 1;
                        }
                        return Status();
                    }
                case GetFolders:
                    {
                        var w = new Writer().U8(Success).U32((uint) box.Folders.Count + 1);
                        box.Folders.Prepend(AllRecordings).ToList().ForEach(f => w.U32(f.Id).Str(f.Name));
                        return w.ToArray();
                    }
                case AddFolder:
                    {
                        string name = input.Str();
                        if (box.Folders.Any(f => f.Name == name))
                            return Status("A folder with that name exists");
                        this.FolderId(box, name);
                        return Status();
                    }
                case EditFolder:
                    {
                        uint id = input.U32();
                        var folder = box.Folders.FirstOrDefault(f => f.Id == id);
                        if (folder == null)
                            return Status("Folder not found");
                        folder.Name = input.Str();
                        return Status();
                    }
                case DeleteFolder:
                    {
                        uint id = input.U32();
                        if (box.Folders.RemoveAll(f => f.Id == id) == 0)
                            return Status("Folder not found");
                        box.Recordings.Where(r => r.Folder == id).ToList().ForEach(r => r.Folder = 0);
                        return Status();
                    }
            }
            return Status($"Command {command} is not supported by this box");
        }

        /// <summary>
        /// The sections asked for, in bit order, each after its int32 size: box info (MAC,
        /// version, model), DVR, network and hardware.
        /// </summary>
        private byte[] LegacyCapabilities(Box box, uint requested)
        {
            var version = Version.Parse(box.Data.Software);
            var w = new Writer().U8(Success);
            void Section(Writer body) { var bytes = body.ToArray(); w.U32((uint) bytes.Length).Bytes(bytes); }
            if ((requested & 1) != 0)
                Section(new Writer().Str(box.Data.Mac).U32((uint) version.Major).U32((uint) version.Minor).U32((uint) Math.Max(version.Build, 0)).U32(1).Str(box.Data.Model).U32(1));
            if ((requested & 2) != 0)
                Section(new Writer().U32(box.Data.Dvr ? 0xFFu : 0u).U32(box.Data.Dvr ? 0xFFu : 0u).U32(1));
            if ((requested & 4) != 0)
                Section(new Writer().U32(1).U32(1).Str(""));
            if ((requested & 8) != 0)
                Section(new Writer().U32(box.Data.Dvr ? 3u : 1u));
            return w.ToArray();
        }

        /// <summary>
        /// One recording record, its uint32 length (counting itself) first.
        /// </summary>
        private byte[] LegacyRecording(Box box, Recording recording)
        {
            var airing = recording.Airing;
            var now = DateTime.UtcNow;
            var body = new Writer().U32(recording.Id).Str(airing.Show.Title).U32(recording.Recorded ? 2u : recording.Start <= now ? 1u : 0u).U32(recording.Channel)
                .U32((uint) Epoch(recording.Start)).U32((uint) Epoch(recording.End)).U32((uint) Epoch(airing.Start)).U32(0).Str(airing.ProgramNumber).Str(airing.Show.Episode ?? "")
                .U32(0).U32(0).U32(recording.SeriesRule).U32(recording.Folder).Bool(recording.Protected).Bool(recording.AutoTune).Str(State.Id("channel", recording.Channel))
                .Bool(recording.PlayedSeconds > 0).U32(recording.PlayedSeconds).Str(DiskLocation(recording)).Bool(airing.IsNew).Str(airing.Start.ToString("yyyy-MM-dd")).ToArray();
            return new Writer().U32((uint) body.Length + 4).Bytes(body).ToArray();
        }

        #endregion
    }
}
