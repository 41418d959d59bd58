/*
 * Builds a titled, typed list of ForYouItem entries from guide programs or recordings. The base
 * constructor sets the type, the host address, an empty Items list and a localized title chosen by
 * type. The two data constructors chain to it, then add one item per program or recording, each
 * paired with its channel and that channel's largest logo. SetItems rebuilds Items in place from
 * recordings and keeps the type and title. Count and Any report on Items and treat a null list as
 * empty.
 */
using BrasaNo.Common.Languages;
using BrasaNo.ViewModel.Databases.ImageContext.Models;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Recordings.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace BrasaNo.ViewModel.ForYou
{
    public class ForYouCollection
    {
        public enum ForYouTypes
        {
            /// <summary>
            /// Invalid is zero, so a default-initialized value gets the Invalid title.
            /// </summary>
            Invalid = 0, OnWatchedChannel, PopularPrograms,
            NowPlaying, RecentRecordings, LivePrograms,
            CurrentMovies, UpcomingMovies, FavoriteChannels
        }
        public ForYouTypes CollectionType { get; }
        public string CollectionName { get; }
        public string HostAddress { get; }
        /// <summary>
        /// Additions and clears raise ObservableCollection change events for bound views; the
        /// public setter lets the whole list be swapped or nulled.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<ForYouItem> Items { get; set; }
        public ForYouCollection(ForYouTypes forYouType, string hostAddress)
        {
            HostAddress = hostAddress;
            CollectionType = forYouType;
            Items = new System.Collections.ObjectModel.ObservableCollection<ForYouItem>();
            // Any value outside the named members, such as an integer cast to the enum, falls to
            // the default branch and gets the Invalid title.
            switch (forYouType)
            {
                case ForYouTypes.FavoriteChannels:
                    CollectionName = AppResources.FavoriteChannels;
                    break;
                case ForYouTypes.OnWatchedChannel:
                    CollectionName = AppResources.OnWatchedChannel;
                    break;
                case ForYouTypes.PopularPrograms:
                    CollectionName = AppResources.PopularPrograms;
                    break;
                case ForYouTypes.NowPlaying:
                    CollectionName = AppResources.NowPlaying;
                    break;
                case ForYouTypes.RecentRecordings:
                    CollectionName = AppResources.RecentRecordings;
                    break;
                case ForYouTypes.LivePrograms:
                    CollectionName = AppResources.LivePrograms;
                    break;
                case ForYouTypes.CurrentMovies:
                    CollectionName = AppResources.CurrentMovies;
                    break;
                case ForYouTypes.UpcomingMovies:
                    CollectionName = AppResources.UpcomingMovies;
                    break;
                case ForYouTypes.Invalid:
                default:
                    CollectionName = AppResources.Invalid;
                    break;
            }
        }

        public ForYouCollection(ForYouTypes forYouType, string hostAddress,
            IEnumerable<ChannelModel> channels, IEnumerable<StationLogo> logos,
            IEnumerable<Program> programs) : this(forYouType, hostAddress)
        {
            // A null program sequence counts as empty, so the collection keeps only its title and
            // type.
            foreach (Program program in programs ?? new List<Program>())
            {
                // A program matches a channel only when both the station id and the channel number
                // agree; with no match the channel is null and the item is still added.
                ChannelModel channel = channels?.FirstOrDefault(c => c.GuideProviderStationId == program.GuideProviderStationId
                    && c.Number == program.ChannelNumber);
                // Keeps the logos for the channel's station, sorts them by pixel area parsed from
                // "WxH", and takes the last one, which is the largest. For example, "640x480"
                // scores 307200 and beats "320x240" at 76800. When several logos tie, the one that
                // came last in the input wins because OrderBy keeps input order.
                StationLogo logo = logos?.Where(l => l.GuideProviderStationId == channel?.GuideProviderStationId)
                    .OrderBy(l =>
                    {
                        string[] strings = l.Resolution.Split('x');
                        // A resolution without exactly one 'x' scores 0, so it sorts first and is
                        // picked only when no better logo exists.
                        if (strings.Length != 2) return (uint)0;
                        return uint.Parse(strings[0]) * uint.Parse(strings[1]);
                    }).LastOrDefault();
                // The logo address goes to ForYouItem as its fallback image, not its main image.
                Items.Add(new ForYouItem(hostAddress, channel, logo?.GetLogoAddress(hostAddress), program));
            }
        }
        public ForYouCollection(ForYouTypes forYouType, string hostAddress,
            IEnumerable<ChannelModel> channels, IEnumerable<StationLogo> logos,
            IEnumerable<RecordingModel> recordings) : this(forYouType, hostAddress)
        {
            foreach (RecordingModel recording in recordings ?? new List<RecordingModel>())
            {
                // Recordings are matched to channels by channel Id alone, not by station id and
                // number as programs are.
                ChannelModel channel = channels?.FirstOrDefault(c => c.Id == recording.ChannelId);
                StationLogo logo = logos?.Where(l => l.GuideProviderStationId == channel?.GuideProviderStationId)
                    .OrderBy(l =>
                    {
                        string[] strings = l.Resolution.Split('x');
                        if (strings.Length != 2) return (uint)0;
                        return uint.Parse(strings[0]) * uint.Parse(strings[1]);
                    }).LastOrDefault();
                Items.Add(new ForYouItem(hostAddress, channel, logo?.GetLogoAddress(hostAddress), recording));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string name) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        /// <summary>
        /// Returns a long and gives 0 when Items is null.
        /// </summary>
        public long Count() => Items?.Count() ?? 0;
        public bool Any() => Items?.Any() ?? false;

        /// <summary>
        /// Rebuilds the list from recordings using the same channel and logo matching as the
        /// recording constructor; CollectionType and CollectionName are left unchanged.
        /// </summary>
        public void SetItems(string hostAddress,
            IEnumerable<ChannelModel> channels, IEnumerable<StationLogo> logos,
            IEnumerable<RecordingModel> recordings)
        {
            // Clears the existing items before adding, so a null or empty recordings argument
            // leaves the list empty.
            Items?.Clear();

            foreach (RecordingModel recording in recordings ?? new List<RecordingModel>())
            {
                ChannelModel channel = channels?.FirstOrDefault(c => c.Id == recording.ChannelId);
                StationLogo logo = logos?.Where(l => l.GuideProviderStationId == channel?.GuideProviderStationId)
                    .OrderBy(l =>
                    {
                        string[] strings = l.Resolution.Split('x');
                        if (strings.Length != 2) return (uint)0;
                        return uint.Parse(strings[0]) * uint.Parse(strings[1]);
                    }).LastOrDefault();
                Items.Add(new ForYouItem(hostAddress, channel, logo?.GetLogoAddress(hostAddress), recording));
            }
        }
    }
}
