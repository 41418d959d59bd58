/*
 * Holds one video-on-demand title for binding in the view, filled from a catalog search entry, an
 * optional details record, a subscriber's purchased asset, or a copy of another item plus a
 * purchase request and response. Catalog fields come from SetVodEntry and detail fields from
 * UpdateVodData, and the chained constructors call them in that order. Rental fields are set only
 * by the asset and purchase constructors. SeasonDetails, ImageUrl and ShouldResume derive display
 * and playback values from the stored fields. ParseTitle splits a trailing parenthesized date off
 * a title so it can serve as the episode title.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using BrasaNo.Common;
using BrasaNo.Common.Utilities;
using BrasaNo.Protos;
using BrasaNo.ViewModel.UniversalSearch;
using IptvSubscriberSettingsProto = BrasaNo.Protos.IptvSubscriberSettingsProto;

namespace BrasaNo.ViewModel.Vod
{
    /// <summary>
    /// No property setter raises PropertyChanged, so change notifications happen only when a caller
    /// invokes OnPropertyChanged explicitly.
    /// </summary>
    public class VodItem : INotifyPropertyChanged
    {
        public string Name { get; private set; }
        public string EpisodeTitle { get; private set; }
        public global::UniversalSearch.TvRatings TvRating { get; private set; }
        public global::UniversalSearch.MpaaRatings MpaaRating { get; private set; }
        public bool IsNew { get; private set; }
        public DateTime OriginalAirDate { get; private set; }
        public string DisplayPosterAddress { get; private set; }
        /// <summary>
        /// Rebuilt on every read from HostAddress, the only publicly settable property, so changing
        /// the host changes the image URL too.
        /// </summary>
        public string ImageUrl => $"{WebHelper.GetUrl(HostAddress)}/{DisplayPosterAddress}";
        /// <summary>
        /// Holds the numeric value of the ContentResolution enum, cast in SetVodEntry and copied
        /// as-is by the purchase constructor.
        /// </summary>
        public uint HDTV { get; private set; }
        public global::UniversalSearch.ContentResolutions ContentResolution { get; private set; }
        public bool ClosedCaptioning { get; private set; }
        public string Description { get; private set; }
        /// <summary>
        /// Set to -1 when the item has no poster address or comes from a purchased asset, 1 when
        /// SetVodEntry finds a poster, and copied over by the purchase constructor.
        /// </summary>
        public int GetRedbee { get; private set; }
        public UInt32 AssetKey { get; private set; }
        public string ProviderId { get; private set; }
        public string AssetId { get; private set; }
        public UInt32 Duration { get; private set; }
        public UInt32 PriceCents { get; private set; }
        public Int64 LicensingWindowStart { get; private set; }
        public Int64 LicensingWindowEnd { get; private set; }
        public bool IsLastChance { get; private set; }
        public UInt32 RestrictedTrickModes { get; private set; }
        public bool IsAdultContent { get; private set; }
        public bool HasDetails { get; private set; }
        public string MoviePath { get; private set; }
        public string PreviewPath { get; private set; }
        public UInt32 Year { get; private set; }
        public UInt32 ProductType { get; private set; }
        public UInt32 MaximumViewingLengthSeconds { get; private set; }
        public UInt32 Bandwidth { get; private set; }
        public string Advisories { get; private set; }
        public string AudioType { get; private set; }
        public UInt64 BoxOffice { get; private set; }
        public bool Subscribed { get; private set; }
        public bool OttPlayable { get; private set; }
        public bool PreviewOttPlayable { get; private set; }
        public List<CollectionItem> Actors { get; private set; }
        public List<CollectionItem> Directors { get; private set; }
        public List<CollectionItem> Genres { get; private set; }
        public List<CollectionItem> Categories { get; private set; }
        public string HostAddress { get; set; }
        public UInt32 SeasonNumber { get; private set; }
        public UInt32 SeasonSequence { get; private set; }
        public string SeasonDetails
        {
            get
            {
                // Both season values must be nonzero to show the episode tag; for example season
                // 2, sequence 5 gives "S2:E5", followed by a space and the air date in yyyy/M/d
                // form when that date maps to a positive epoch value.
                if (SeasonNumber != 0 && SeasonSequence != 0)
                {
                    return $"S{SeasonNumber}:E{SeasonSequence}" + (Utility.GetEpochTime(OriginalAirDate) > 0 ? $" {OriginalAirDate:yyyy/M/d}" : "");
                }
                else
                {
                    // Without season data only the air date is shown, and an air date that does
                    // not map to a positive epoch value yields an empty string.
                    if (Utility.GetEpochTime(OriginalAirDate) > 0)
                    {
                        return $"{OriginalAirDate:yyyy/M/d}";
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
            }
        }

        // For rented purchase
        public Boolean Rental { get; private set; }
        public Boolean ShareWholeHome { get; private set; }
        public string PurchaseDevice { get; private set; }
        public Int64 PurchaseDate { get; private set; }
        public UInt32 State { get; private set; }
        public string Rating { get; private set; }
        public Int64 LastPosition { get; private set; }
        public Int64 ViewingWindowStart { get; private set; }
        public Int64 ViewingWindowEnd { get; private set; }

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string name)
        {
            // Skips the raise when nothing has subscribed.
            if (PropertyChanged != null)
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Every other constructor chains here, so the four collections always start as empty lists
        /// and Rental and HasDetails start false.
        /// </summary>
        public VodItem(string hostAddress)
        {
            Rental = false;
            HasDetails = false;

            Actors = new List<CollectionItem>();
            Directors = new List<CollectionItem>();
            Genres = new List<CollectionItem>();
            Categories = new List<CollectionItem>();

            HostAddress = hostAddress;
        }

        public VodItem(string hostAddress, global::UniversalSearch.VodEntryInfo vodEntry):this(hostAddress) 
        {
            SetVodEntry(vodEntry);
        }

        /// <summary>
        /// The chaining runs SetVodEntry first and then UpdateVodData; the two set separate
        /// properties, so their order does not overwrite anything.
        /// </summary>
        public VodItem(string hostAddress, global::UniversalSearch.VodEntryInfo vodEntry, global::UniversalSearch.VodEntryDetails vodDetails) : this(hostAddress, vodEntry)
        {
            UpdateVodData(vodDetails);
        }

        public VodItem(string hostAddress, IptvSubscriberSettingsProto.VodAsset vodAsset):this(hostAddress) 
        {
            // A null asset leaves a bare, non-rental item with only the host address and empty
            // lists.
            if (vodAsset != null)
            {
                HasDetails = false;
                // The license times fill the viewing window rather than the licensing window, and
                // Name is taken unparsed, unlike the catalog path.
                ProviderId = vodAsset.Providerid;
                AssetId = vodAsset.Assetid;
                ViewingWindowStart = vodAsset.Licensestarttime;
                ViewingWindowEnd = vodAsset.Licenseendtime;
                PriceCents = vodAsset.Price;
                Name = vodAsset.Title;
                ShareWholeHome = vodAsset.Sharewholehome;
                PurchaseDevice = vodAsset.Purchasedevice;
                PurchaseDate = vodAsset.Purchasedate;
                State = vodAsset.State;
                Rating = vodAsset.Rating;
                LastPosition = vodAsset.Lastviewedposition;
                Rental = true;
                GetRedbee = -1;
            }
        }

        /// <summary>
        /// Catalog and detail fields come from the existing item and purchase fields from the
        /// request and response; playback state starts fresh.
        /// </summary>
        public VodItem(string hostAddress, VodItem rented, IptvSubscriberSettingsProto.PurchaseVodRequest request, IptvSubscriberSettingsProto.PurchaseVodResponse response):this(hostAddress) 
        {
            // The existing name is parsed again, so a trailing date that remains in it is moved
            // into the episode title.
            var episodeInfo = ParseTitle(rented.Name);
            Name = episodeInfo?.Item1 ?? rented.Name;
            EpisodeTitle = (!string.IsNullOrEmpty(rented.EpisodeTitle)) ? rented.EpisodeTitle : episodeInfo?.Item2;
            IsNew = rented.IsNew;
            DisplayPosterAddress = rented.DisplayPosterAddress;
            HDTV = rented.HDTV;
            ContentResolution = rented.ContentResolution;
            OriginalAirDate = rented.OriginalAirDate;
            TvRating = rented.TvRating;
            MpaaRating = rented.MpaaRating;
            AssetKey = rented.AssetKey;
            ProviderId = rented.ProviderId;
            AssetId = rented.AssetId;
            PriceCents = rented.PriceCents;
            LicensingWindowEnd = rented.LicensingWindowEnd;
            LicensingWindowStart = rented.LicensingWindowStart;
            IsLastChance = rented.IsLastChance;
            RestrictedTrickModes = rented.RestrictedTrickModes;
            IsAdultContent = rented.IsAdultContent;
            Duration = rented.Duration;
            HasDetails = rented.HasDetails;
            Description = rented.Description;
            ClosedCaptioning = rented.ClosedCaptioning;
            MoviePath = rented.MoviePath;
            PreviewPath = rented.PreviewPath;
            Year = rented.Year;
            ProductType = rented.ProductType;
            MaximumViewingLengthSeconds = rented.MaximumViewingLengthSeconds;
            Bandwidth = rented.Bandwidth;
            Advisories = rented.Advisories;
            AudioType = rented.AudioType;
            BoxOffice = rented.BoxOffice;
            Subscribed = rented.Subscribed;
            OttPlayable = rented.OttPlayable;
            PreviewOttPlayable = rented.PreviewOttPlayable;
            SeasonNumber = rented.SeasonNumber;
            SeasonSequence = rented.SeasonSequence;
            // These assign the same list instances, so changes to the lists through either item
            // show in both.
            Actors = rented.Actors;
            Directors = rented.Directors;
            Genres = rented.Genres;
            Categories = rented.Categories;

            ViewingWindowStart = response.Viewingwindowstart;
            ViewingWindowEnd = response.Viewingwindowend;
            ShareWholeHome = request.Sharewholehome;
            PurchaseDevice = request.Purchasedevice;
            // The purchase time is the moment this object is built, not a value from the response.
            PurchaseDate = Utility.GetCurrentEpoch();
            // A new purchase starts with state 0, no rating and no resume position, so
            // ShouldResume then depends on the duration alone.
            State = 0;
            Rating = "";
            LastPosition = 0;
            Rental = true;
            GetRedbee = rented.GetRedbee;
        }

        /// <summary>
        /// A null entry is ignored and leaves every catalog field unchanged.
        /// </summary>
        public void SetVodEntry(global::UniversalSearch.VodEntryInfo vodEntry) 
        {
            if(vodEntry != null)
            {
                var episodeInfo = ParseTitle(vodEntry.Title);
                Name = episodeInfo?.Item1 ?? vodEntry.Title;
                // An explicit episode title from the entry wins; otherwise the date split off the
                // title by ParseTitle is used.
                EpisodeTitle = (!string.IsNullOrEmpty(vodEntry.EpisodeTitle)) ? vodEntry.EpisodeTitle : episodeInfo?.Item2;
                IsNew = vodEntry.IsNew;
                DisplayPosterAddress = vodEntry.DisplayPosterAddress;
                GetRedbee = string.IsNullOrEmpty(DisplayPosterAddress) ? -1 : 1;
                HDTV = (uint)vodEntry.ContentResolution;
                ContentResolution = vodEntry.ContentResolution;
                // The entry's air date is converted through Utility.GetDateTime with its flag set
                // to true before SeasonDetails formats it.
                OriginalAirDate = Utility.GetDateTime(vodEntry.OriginalAirDate, true);
                TvRating = vodEntry.TvRating;
                MpaaRating = vodEntry.MpaaRating;
                AssetKey = vodEntry.AssetKey;
                ProviderId = vodEntry.ProviderId;
                AssetId = vodEntry.AssetId;
                PriceCents = vodEntry.PriceCents;
                LicensingWindowEnd = vodEntry.LicensingWindowEnd;
                LicensingWindowStart = vodEntry.LicensingWindowStart;
                IsLastChance = vodEntry.IsLastChance;
                RestrictedTrickModes = vodEntry.RestrictedTrickModes;
                IsAdultContent = vodEntry.IsAdultContent;
                Duration = vodEntry.Duration;
            }
        }

        public void UpdateVodData(global::UniversalSearch.VodEntryDetails vodDetails)
        {
            if (vodDetails != null)
            {
                // Marks the item as carrying details, which the rental constructor leaves false
                // and the purchase constructor copies.
                HasDetails = true;
                Description = vodDetails.Summary;
                ClosedCaptioning = vodDetails.IsClosedCaptioning;
                MoviePath = vodDetails.MoviePath;
                PreviewPath = vodDetails.PreviewPath;
                Year = vodDetails.Year;
                ProductType = (uint)vodDetails.ProductType;
                MaximumViewingLengthSeconds = vodDetails.MaximumViewingLengthSeconds;
                Bandwidth = vodDetails.Bandwidth;
                Advisories = vodDetails.Advisories;
                AudioType = vodDetails.AudioType;
                BoxOffice = vodDetails.BoxOffice;
                Subscribed = vodDetails.IsSubscribed;
                OttPlayable = vodDetails.IsOttPlayable;
                PreviewOttPlayable = vodDetails.IsPreviewOttPlayable;
                // Each list is rebuilt as new CollectionItem wrappers, and a null source list
                // becomes an empty list, so these properties never become null here.
                Actors = vodDetails.ActorsList?.Select(i => new CollectionItem(i)).ToList() ?? new List<CollectionItem>();
                Directors = vodDetails.DirectorsList?.Select(i => new CollectionItem(i)).ToList() ?? new List<CollectionItem>();
                Genres = vodDetails.GenresList?.Select(i => new CollectionItem(i)).ToList() ?? new List<CollectionItem>();
                Categories = vodDetails.CategoriesList?.Select(i => new CollectionItem(i)).ToList() ?? new List<CollectionItem>();
                SeasonNumber = vodDetails.SeasonNumber;
                SeasonSequence = vodDetails.SeasonSequence;
            }
        }

        /// <summary>
        /// The only way to change the resume position after construction; it feeds ShouldResume.
        /// </summary>
        public void UpdateLastPosition(long lastPosition)
        {
            LastPosition = lastPosition;
        }

        /// <summary>
        /// A title ending in a space followed by a date in the literal-parenthesis form (yyyy/M/d)
        /// is split at that last space: the part before it becomes the name and the parenthesized
        /// date becomes the episode title. Any other title is returned whole with a null episode
        /// title, and a null title gives a tuple of two nulls.
        /// </summary>
        Tuple<string,string> ParseTitle(string title) 
        {
            var titleName = title;
            string epsiodeTitle = null;

            var dateTime = title?.Substring(title.LastIndexOf(" ") + 1);
            // The parentheses in the format string are literal characters, so a date without them
            // does not match and the title stays whole.
            if (!string.IsNullOrEmpty(dateTime) && DateTime.TryParseExact(dateTime, "(yyyy/M/d)", CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out _))
            {
                epsiodeTitle = dateTime;
                titleName = title?.Substring(0, title.LastIndexOf(" "));
            }

            return new Tuple<string, string>(titleName, epsiodeTitle);
        }

        public bool ShouldResume() 
        {
            var shouldBookmarking = false;
            // Duration is scaled by 1000 to the unit of LastPosition, and resuming is offered only
            // when more than 20 of those seconds remain; for example a duration of 120 gives
            // 120000, so a position of 90000 leaves 30000 and returns true, while 105000 leaves
            // 15000 and returns false.
            if ((Duration * 1000) - LastPosition > 20*1000)
            {
                shouldBookmarking = true;
            }

            return shouldBookmarking;
        }
    }
}
