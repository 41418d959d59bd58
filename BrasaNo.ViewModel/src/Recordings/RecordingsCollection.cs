/*
 * Builds a group of RecordingItem entries of one category, from either recording models or series
 * rule models, matching each one to its channel and to that station's largest logo. After Items is
 * filled, each building constructor takes ImageUrl and ErrorImageUrl from the first item that has
 * a non-empty value, and derives Title and Details from the first item. A group holding more than
 * one recording uses the plain title and shows the item count as its details. A rules group always
 * takes its details from the first rule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

using BrasaNo.Common.Languages;

using BrasaNo.ViewModel.Databases.ImageContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.SeriesRules.Models;

namespace BrasaNo.ViewModel.Recordings
{
    public class RecordingsCollection
        : INotifyPropertyChanged
    {
        /// <summary>
        /// Values are explicit, with Invalid as zero, so an unset CollectionType reads as Invalid.
        /// </summary>
        public enum RecordingTypes
        {
            // WARNING! REMEMBER TO UPDATE THESE PROPERLY!
            Invalid = 0, Current = 1, Future = 2, Rules = 3, ExpiringSoon = 4, RecentlyDeleted = 5, Upcoming = 6,
        }

        public RecordingTypes CollectionType { get; private set; }
        public List<RecordingItem> Items { get; private set; }

        private string _imageUrl;
        public string ImageUrl
        {
            get { return _imageUrl; }
            set { _imageUrl = value; OnPropertyChanged(nameof(ImageUrl)); }
        }
        public string ErrorImageUrl { get; set; }

        public string Title { get; private set; }
        public string Details { get; private set; }

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Leaves CollectionType at its default, Invalid, and gives Items an empty list; the other
        /// constructors chain to this one, so Items is never null after construction.
        /// </summary>
        public RecordingsCollection()
        {
            Items = new List<RecordingItem>();
        }

        public RecordingsCollection(RecordingTypes recordingType)
            : this()
        {
            CollectionType = recordingType;
        }

        public RecordingsCollection(RecordingTypes recordingType, IEnumerable<ChannelModel> channels, IEnumerable<StationLogo> logos, IEnumerable<RecordingModel> recordings)
            : this(recordingType)
        {
            foreach (RecordingModel recording in recordings ?? new List<RecordingModel>())
            {
                // Recordings are matched to channels by Id. If nothing matches, channel is null
                // and the logo filter then compares each logo's station id with null.
                ChannelModel channel = channels?.FirstOrDefault(c => c.Id == recording.ChannelId);
                // Sorting ascending by pixel area and taking the last logo picks the largest one:
                // for example, "1920x1080" (2073600) wins over "640x480" (307200). Because OrderBy
                // is stable, a tie goes to the later logo in input order.
                StationLogo logo = logos?.Where(l => l.GuideProviderStationId == channel?.GuideProviderStationId)
                                         .OrderBy(l => GetResolutionArea(l.Resolution))
                                         .LastOrDefault();

                // The Deleted flag is true for every item only when the collection type is
                // RecentlyDeleted; the logo address is null when no logo was found.
                Items.Add(new RecordingItem(recording, channel, logo?.GetLogoAddress(recording.HostAddress), recordingType == RecordingTypes.RecentlyDeleted));
            }

            ImageUrl = Items.FirstOrDefault(i => !string.IsNullOrEmpty(i.ImageUrl))?.ImageUrl;
            ErrorImageUrl = Items.FirstOrDefault(i => !string.IsNullOrEmpty(i.ErrorImageUrl))?.ErrorImageUrl;

            // Any count above one selects the grouped name. For example, three recordings give the
            // first item's Title, and Details becomes "3" followed by the localized Recordings
            // word. With no items, both Title and Details stay null.
            this.Title = Items?.FirstOrDefault()?.GetName(Count() > 1);
            this.Details = Count() > 1 ? $"{ Items.Count() } { AppResources.Recordings }" : Items.FirstOrDefault()?.GetDetails();
        }

        public RecordingsCollection(RecordingTypes recordingType, IEnumerable<ChannelModel> channels, IEnumerable<StationLogo> logos, IEnumerable<SeriesRuleModel> rules)
            : this(recordingType)
        {
            foreach (SeriesRuleModel rule in rules ?? new List<SeriesRuleModel>())
            {
                // Rules are matched to channels by channel Number, not by Id as recordings are.
                ChannelModel channel = channels?.FirstOrDefault(c => c.Number == rule.ChannelNumber);
                StationLogo logo = logos?.Where(l => l.GuideProviderStationId == channel?.GuideProviderStationId)
                                         .OrderBy(l => GetResolutionArea(l.Resolution))
                                         .LastOrDefault();

                Items.Add(new RecordingItem(rule, channel, logo?.GetLogoAddress(rule.HostAddress)));
            }

            this.ImageUrl = Items.FirstOrDefault(i => !string.IsNullOrEmpty(i.ImageUrl))?.ImageUrl;
            this.ErrorImageUrl = Items.FirstOrDefault(i => !string.IsNullOrEmpty(i.ErrorImageUrl))?.ErrorImageUrl;

            this.Title = Items?.FirstOrDefault()?.GetName(Count() > 1);
            // Unlike recordings, details here ignore the count and always come from the first
            // rule.
            this.Details = Items.FirstOrDefault()?.GetDetails();
        }

        /// <summary>
        /// Parses a "WIDTHxHEIGHT" string into its pixel area: "1280x720" gives 921600. A string
        /// without exactly one lowercase 'x' gives 0, non-numeric parts make uint.Parse throw, and
        /// a null resolution throws on Split.
        /// </summary>
        private static uint GetResolutionArea(string resolution)
        {
            string[] parts = resolution.Split('x');
            if (parts.Length != 2)
                return 0u;
            return uint.Parse(parts[0]) * uint.Parse(parts[1]);
        }

        public long Count()
        {
            return Items?.Count() ?? 0;
        }

        public bool Any()
        {
            return Items?.Any() ?? false;
        }

        public RecordingItem First()
        {
            return Items?.FirstOrDefault();
        }
    }
}
