/*
 * Represents one DVR recording and its display data, built in one of three ways: from a
 * length-prefixed binary record, from a CLProtoMessages recording message with its details, or by
 * copying another model with replacement options. Each populating constructor ends by calling
 * GetListTitles, which computes the list, shelf and collection strings once, from the recording
 * start time compared with the current clock. Other derived values (program id, airing, expiring
 * and upcoming flags, poster URL) are recomputed on every read, and several fall back to defaults
 * when Options is null.
 */
using CLProtoMessages;
using RaltaTix.ManageBrasaNo;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Languages;
using BrasaNo.Common.Utilities;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Recordings.Folders.Models;
using System;
using System.Collections.Immutable;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace BrasaNo.ViewModel.Recordings.Models
{
    /// <summary>
    /// Nearly all state is fixed at construction; only ProgramStart, ProgramEnd and the
    /// GetListTitles outputs have setters.
    /// </summary>
    public class RecordingModel: INotifyPropertyChanged
    {
        public uint Id { get; }
        public string DvRId { get; }
        public RecordingType Type { get; }
        public RecordingStatus Status { get; }
        public string ProgramType { get; }
        public uint ProgramNumber { get; }
        public uint EpisodeNumber { get; }
        public string Title { get; }
        public string EpisodeTitle { get; }
        /// <summary>
        /// Falls back to the series Title when EpisodeTitle is null or empty.
        /// </summary>
        public string EpisodeTitleDisplay
        {
            get
            {
                if (!string.IsNullOrEmpty(EpisodeTitle))
                {
                    return EpisodeTitle;
                }
                return Title;
            }
        }
        public uint ChannelNumber { get; }
        public string ChannelId { get; }
        public string DiskLocation { get; }
        public string OriginalAirDate { get; }
        public DateTime ProgramStartDateTime { get; }
        public DateTime ProgramEndDateTime { get; }
        /// <summary>
        /// Set in every populating constructor from ProgramStartDateTime.GetUTCSeconds; the copy
        /// constructor recomputes it instead of taking the source's value.
        /// </summary>
        public long ProgramStart { get; set; }
        public long ProgramEnd { get; set; }
        public DateTime RecordingStart
        {
            get
            {
                // With no Options the start becomes DateTime.MinValue, so it sorts before any real
                // time.
                return Options?.StartDateTime ?? DateTime.MinValue;
            }
        }
        public DateTime RecordingEnd
        {
            get
            {
                // With no Options the end becomes DateTime.MaxValue, leaving the window
                // open-ended.
                return Options?.EndDateTime ?? DateTime.MaxValue;
            }
        }
        public MpaaRating MpaaRating { get; }
        public TvRatingEnum TvRating { get; }
        public AdditionalRating AdditionalRating { get; }
        public NewFlag New { get; }
        public DeliveryType DeliveryType { get; }
        public uint StarRating { get; }
        public int SeriesRuleId { get; }
        public RecordingOptionsModel Options { get; }
        public RecordingDetailsModel Details { get; }
        public bool PlaybackDisabled { get; }
        public string ProgramId
        {
            get
            {
                // Rebuilds the 2-char type, 8-digit number and 4-digit episode layout, e.g. "EP",
                // 1234, 5 gives "EP000012340005"; the binary constructor splits a string of this
                // shape back apart.
                return string.Format("{0}{1:D8}{2:D4}", ProgramType, ProgramNumber, EpisodeNumber);
            }
        }
        public bool CurrentlyAiring
        {
            get
            {
                // Both bounds are checked against one reading of the clock per side via
                // CompareByMinute; with no Options the MinValue/MaxValue fallbacks are used.
                return (RecordingStart.CompareByMinute(DateTime.Now, Compare.Older) && RecordingEnd.CompareByMinute(DateTime.Now, Compare.Newer));
            }
        }
        public string PosterAddress { get; }
        public Version IptvVersion { get; }
        public bool IsExpiringSoon
        {
            get
            {
                // All four tests must pass: status Recording, a delete time no more than three
                // days ahead (past times also qualify), an IPTV version of at least 24.1.1, and an
                // unprotected recording with a non-zero epoch delete time. Binary-built records
                // carry DateTime.MaxValue as delete time, so they fail the first date test.
                if ((Status == RecordingStatus.Recording))
                {
                    if (((Options?.DeleteDateTime ?? DateTime.MaxValue) <= DateTime.Now.AddDays(3)))
                    {
                        if ((IptvVersion >= new Version(24, 1, 1)))
                        {
                            if (((!(Options?.Protected ?? false)) && (Utility.GetEpochTime(Options?.DeleteDateTime ?? DateTime.MaxValue) != 0L)))
                            {
                                return true;
                            }
                        }
                    }
                }
                return false;
            }
        }
        public bool IsUpcoming
        {
            get
            {
                // An end time already in the past also satisfies the two-day test, so any Pending
                // recording ending before now plus two days counts.
                if ((Status == RecordingStatus.Pending))
                {
                    if ((RecordingEnd <= DateTime.Now.AddDays(2)))
                    {
                        if ((IptvVersion >= new Version(24, 1, 1)))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }
        public string ImageUrl
        {
            get
            {
                // Prefixes the host URL from WebHelper to a poster query keyed by program number
                // and type.
                return WebHelper.GetUrl(HostAddress) + string.Format("/ProgramPosterHandler/?prognum={0}&progtype={1}", ProgramNumber, ProgramType);
            }
        }
        /// <summary>
        /// Assigned in each populating constructor; the list and detail strings below are written
        /// only by GetListTitles.
        /// </summary>
        public string HostAddress { get; private set; }
        public string ListTitle { get; private set; }
        public string ShelfDetails { get; private set; }
        public string CollectionDetails { get; private set; }
        public string TitleAndEpisode { get; private set; }

        /// <summary>
        /// Leaves every member at its default, including a null Options, so the computed properties
        /// use their fallbacks.
        /// </summary>
        internal RecordingModel()
        {
        }
        /// <summary>
        /// Reads one record whose first UInt32 is its total length, counted from the start of that
        /// length field; the reader must be positioned there.
        /// </summary>
        internal RecordingModel(string hostAddress, BinaryReader binaryReader, SetTopBox dvr, ImmutableList<FolderModel> folders, Version iptvVersion)
        {
            HostAddress = hostAddress;
            var startPosition = binaryReader.BaseStream.Position;
            var length = binaryReader.ReadUInt32();
            Id = binaryReader.ReadUInt32();
            Title = binaryReader.ReadString();
            Status = (RecordingStatus)binaryReader.ReadUInt32();
            ChannelNumber = binaryReader.ReadUInt32();
            // These two times are the recording window and go into Options, not into the program
            // times.
            var start = binaryReader.ReadUInt32().ToDateTime();
            var end = binaryReader.ReadUInt32().ToDateTime();
            ProgramStartDateTime = binaryReader.ReadUInt32().ToDateTime();
            Type = (RecordingType)binaryReader.ReadUInt32();
            string programId = binaryReader.ReadString();
            // Needs at least 14 characters; Substring throws on shorter strings and
            // Convert.ToUInt32 throws on non-digit text.
            ProgramType = programId.Substring(0, 2);
            ProgramNumber = Convert.ToUInt32(programId.Substring(2, 8));
            EpisodeNumber = Convert.ToUInt32(programId.Substring(10, 4));
            EpisodeTitle = binaryReader.ReadString();
            MpaaRating = (MpaaRating)binaryReader.ReadUInt32();
            TvRating = (TvRatingEnum)binaryReader.ReadUInt32();
            SeriesRuleId = (int)binaryReader.ReadUInt32();
            // Resolved to a folder name later by matching Id in the folders list; no match yields
            // a null name.
            var folderId = binaryReader.ReadUInt32();
            var protectedFlag = binaryReader.ReadBoolean();
            var autoTune = binaryReader.ReadBoolean();
            ChannelId = binaryReader.ReadString();
            var viewed = binaryReader.ReadBoolean();
            var lastPosition = binaryReader.ReadUInt32();
            DiskLocation = binaryReader.ReadString();
            New = (binaryReader.ReadBoolean() ? NewFlag.New : NewFlag.Old);
            OriginalAirDate = binaryReader.ReadString();
            DvRId = dvr.Id;
            PlaybackDisabled = false;
            // Skips any trailing bytes the fields above did not consume, so the stream ends at the
            // next record; e.g. length 200 with 180 bytes read skips 20.
            var endPosition = startPosition + length;
            var paddingSize = endPosition - binaryReader.BaseStream.Position;
            if ((paddingSize != 0))
            {
                binaryReader.ReadBytes((int)paddingSize);
            }
            // Binary records supply no retention data, hence zero days to keep and a
            // DateTime.MaxValue delete time.
            Options = new RecordingOptionsModel(start, end, autoTune, protectedFlag, viewed, lastPosition, folders.FirstOrDefault(i => (i.Id == folderId))?.Name, 0u, DateTime.MaxValue);
            ProgramStart = ProgramStartDateTime.GetUTCSeconds();
            ProgramEnd = ProgramEndDateTime.GetUTCSeconds();
            IptvVersion = iptvVersion;
            // Must run last because it reads Options, EpisodeTitle and ChannelNumber.
            GetListTitles();
        }
        /// <summary>
        /// An empty folder name from the message is replaced by the localized AllRecordings label.
        /// </summary>
        internal RecordingModel(string hostAddress, CLProtoMessages.Recording recording, SetTopBox dvr, RecordingDetails details, Version iptvVersion)
        {
            HostAddress = hostAddress;
            Id = recording.Id;
            DvRId = dvr.Id;
            Type = recording.Type.ToRecordingType();
            Status = recording.Status.ToRecordingStatus();
            ProgramType = recording.ProgramId.ProgramType;
            ProgramNumber = recording.ProgramId.ProgramNumber;
            EpisodeNumber = recording.ProgramId.EpisodeNumber;
            Title = recording.Title;
            EpisodeTitle = recording.EpisodeTitle;
            ChannelNumber = recording.ChannelNumber;
            ChannelId = recording.ChannelId;
            DiskLocation = recording.DiskLocation;
            OriginalAirDate = recording.OriginalAirDate;
            ProgramStartDateTime = recording.ProgramStartDateTime.ToDateTime();
            ProgramEndDateTime = recording.ProgramEndDateTime.ToDateTime();
            MpaaRating = recording.MpaaRating.ToMpaaRating();
            TvRating = recording.TvRating.ToTvRating();
            AdditionalRating = recording.AdditionalRating.ToAdditionalRating();
            New = recording.NewFlag.ToNewFlag();
            DeliveryType = recording.DeliveryType.ToDeliveryType();
            StarRating = recording.StarRating;
            SeriesRuleId = recording.SeriesRuleId;
            PlaybackDisabled = recording.OttDisabled;
            // The message option times are converted the same way as the program times so all
            // DateTime comparisons share one basis.
            Options = new RecordingOptionsModel(recording.Options.StartDateTime.ToDateTime(), recording.Options.EndDateTime.ToDateTime(), recording.Options.AutoTune, recording.Options.ProtectedFlag, recording.Options.Viewed, recording.Options.LastPosition, (string.IsNullOrEmpty(recording.Options.FolderName) ? AppResources.AllRecordings : recording.Options.FolderName), recording.Options.DaysToKeep, recording.Options.DeleteDateTime.ToDateTime());
            Details = new RecordingDetailsModel(details);
            ProgramStart = ProgramStartDateTime.GetUTCSeconds();
            ProgramEnd = ProgramEndDateTime.GetUTCSeconds();
            IptvVersion = iptvVersion;
            GetListTitles();
        }
        /// <summary>
        /// Copies every program field from the source but uses the given options, then rebuilds
        /// list titles, since the start time they are based on may have changed.
        /// </summary>
        internal RecordingModel(string hostAddress, RecordingModel recording, RecordingOptionsModel options)
        {
            HostAddress = hostAddress;
            Id = recording.Id;
            DvRId = recording.DvRId;
            Type = recording.Type;
            Status = recording.Status;
            ProgramType = recording.ProgramType;
            ProgramNumber = recording.ProgramNumber;
            EpisodeNumber = recording.EpisodeNumber;
            Title = recording.Title;
            EpisodeTitle = recording.EpisodeTitle;
            ChannelNumber = recording.ChannelNumber;
            ChannelId = recording.ChannelId;
            DiskLocation = recording.DiskLocation;
            OriginalAirDate = recording.OriginalAirDate;
            ProgramStartDateTime = recording.ProgramStartDateTime;
            ProgramEndDateTime = recording.ProgramEndDateTime;
            MpaaRating = recording.MpaaRating;
            TvRating = recording.TvRating;
            AdditionalRating = recording.AdditionalRating;
            New = recording.New;
            DeliveryType = recording.DeliveryType;
            StarRating = recording.StarRating;
            SeriesRuleId = recording.SeriesRuleId;
            PlaybackDisabled = recording.PlaybackDisabled;
            Details = new RecordingDetailsModel(recording.Details);
            Options = options;
            ProgramStart = ProgramStartDateTime.GetUTCSeconds();
            ProgramEnd = ProgramEndDateTime.GetUTCSeconds();
            IptvVersion = recording.IptvVersion;
            GetListTitles();
        }
        /// <summary>
        /// Subtracts LastPosition, treated as milliseconds, from the program length and resumes
        /// only when over 20 seconds remain; e.g. 1,800,000 ms length at 1,790,000 leaves 10,000,
        /// so false. With no Options the difference is null and the test is false.
        /// </summary>
        public bool ShouldResume()
        {
            var result = false;
            var timespan = (ProgramEndDateTime - ProgramStartDateTime);
            var totalprogramTime = timespan.TotalMilliseconds;
            var lastPos = (double?)Options?.LastPosition;
            var timeLeft = (totalprogramTime - (double?)lastPos);
            double compare = 20000;
            if (timeLeft > compare)
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// A permanent failure status alone counts; otherwise the failure reason must equal the
        /// text case-insensitively, and a null Details compares unequal.
        /// </summary>
        public bool IsDuplicate()
        {
            if (Status == RecordingStatus.FailedPermantently)
            {
                return true;
            }
            return string.Compare(Details?.FailureReason, "Duplicate Recording", true) == 0;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the given name when there are subscribers; callers supply the
        /// property name themselves.
        /// </summary>
        public void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        private void GetListTitles()
        {
            // The time label depends on how far the start is from now. Today gives time only;
            // otherwise, in either direction, under 7 days prefixes the weekday, under 30 days
            // weekday, month and day, else a short numeric date. E.g. a start 10 days ago gives
            // "ddd MMM d " plus the localized time, in the current culture.
            var starttime = RecordingStart;
            var timeadd = starttime.ToLocalizedShortTimeString();
            if ((starttime.Date != (DateTime.Now.Date)))
                if ((starttime < DateTime.Now))
                    if (DateTime.Now - starttime < TimeSpan.FromDays(7))
                        timeadd = starttime.ToString("ddd ") + starttime.ToLocalizedShortTimeString();
                    else  if (DateTime.Now - starttime < TimeSpan.FromDays(30))
                        timeadd = starttime.ToString("ddd MMM d ") + starttime.ToLocalizedShortTimeString();
                    else
                        timeadd = starttime.ToString("M/d/yy ") + starttime.ToLocalizedShortTimeString();
                else
                    if (starttime - DateTime.Now < TimeSpan.FromDays(7))
                        timeadd = starttime.ToString("ddd ") + starttime.ToLocalizedShortTimeString();
                    else if (starttime - DateTime.Now < TimeSpan.FromDays(30))
                        timeadd = starttime.ToString("ddd MMM d ") + starttime.ToLocalizedShortTimeString();
                    else
                        timeadd = starttime.ToString("M/d/yy ") + starttime.ToLocalizedShortTimeString();

            // The shelf line always pairs the time label with the channel, whatever the episode
            // title.
            ShelfDetails = $"{timeadd} - Ch {ChannelNumber}";

            // With an episode title the list shows that title and the collection line carries time
            // and channel; without one the time label becomes the list title and the collection
            // line shows the channel only.
            if (EpisodeTitle != null && !string.IsNullOrEmpty(EpisodeTitle))
            {
                TitleAndEpisode = Title + " - " + EpisodeTitle;
                ListTitle = EpisodeTitle;
                CollectionDetails = timeadd + $" - Ch {ChannelNumber}";
            }
            else
            {
                TitleAndEpisode = Title;
                ListTitle = timeadd;
                CollectionDetails = $"Ch {ChannelNumber}";
            }

        }
    } //RecordingModel
}
