/*
 * Gathers the data behind the program guide: the program-grid and channel-grid states, the channel
 * list, the string sets HdChannels, HdPlusChannels, SubscribedChannels and FavoriteChannels, the
 * streaming and restart channel models, subscribed packages and à la carte strings, the date range
 * of the guide, and loading and set-top-box flags. Every collection is immutable and every
 * property read-only, with Empty as the starting value.
 */
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.StreamingTv.Models;
using System;
using System.Collections.Immutable;

namespace BrasaNo.ViewModel.AppStates
{
    public class GuideDataState
    {
        public ProgramGuideState ProgramGuideState { get; }
        public ChannelGuideState ChannelGuideState { get; }
        public ImmutableList<ChannelModel> Channels { get; }

        /// <summary>
        /// Hash sets give fast membership checks on strings; nothing here relates the sets, so the
        /// same string may appear in several of them.
        /// </summary>
        public ImmutableHashSet<string> HdChannels { get; }
        public ImmutableHashSet<string> HdPlusChannels { get; }
        public ImmutableList<StreamingChannelModel> StreamingChannels { get; }

        public ImmutableList<RestartChannelModel> RestartChannels { get; }

        public ImmutableHashSet<string> SubscribedChannels { get; }
        public ImmutableHashSet<string> FavoriteChannels { get; }
        public ImmutableList<PackageChannelModel> SubscribedPackages { get; }
        /// <summary>
        /// Unlike the sets above this is a list, so it keeps insertion order and can hold the same
        /// string more than once.
        /// </summary>
        public ImmutableList<string> SubscribedAlaCarteChannels { get; }

        /// <summary>
        /// Nothing here checks that MaximumGuideDate is not earlier than MinimumGuideDate; Empty
        /// sets both to DateTime.MinValue, giving a zero-length range.
        /// </summary>
        public DateTime MaximumGuideDate { get; }
        public DateTime MinimumGuideDate { get; }

        public bool IsLoading { get; }
        public bool ShowStbInfo { get; }
        /// <summary>
        /// The last two parameters come as showStbInfo then isLoading, the reverse of the property
        /// declaration order, so positional callers must follow the parameter order; Empty names
        /// every argument.
        /// </summary>
        public GuideDataState(ProgramGuideState programGuideState,
                              ChannelGuideState channelGuideState,
                              ImmutableList<ChannelModel> channels,
                              ImmutableHashSet<string> hdChannels,
                              ImmutableHashSet<string> hdPlusChannels,
                              ImmutableList<StreamingChannelModel> streamingChannels,
                              ImmutableList<RestartChannelModel> restartChannels,
                              ImmutableHashSet<string> subscribedChannels,
                              ImmutableHashSet<string> favoriteChannels,
                              ImmutableList<PackageChannelModel> subscribedPackages,
                              ImmutableList<string> subscribedAlaCarteChannels,
                              DateTime maximumGuideDate,
                              DateTime minimumGuideDate,
                              bool showStbInfo,
                              bool isLoading)
        {
            ProgramGuideState = programGuideState;
            ChannelGuideState = channelGuideState;
            Channels = channels;
            HdChannels = hdChannels;
            HdPlusChannels = hdPlusChannels;
            StreamingChannels = streamingChannels;
            RestartChannels = restartChannels;
            SubscribedChannels = subscribedChannels;
            FavoriteChannels = favoriteChannels;
            SubscribedPackages = subscribedPackages;
            SubscribedAlaCarteChannels = subscribedAlaCarteChannels;
            MaximumGuideDate = maximumGuideDate;
            MinimumGuideDate = minimumGuideDate;
            IsLoading = isLoading;

            ShowStbInfo = showStbInfo;
        }

        /// <summary>
        /// Empty starts with ShowStbInfo true while the other flag is false and every collection is
        /// empty, so ShowStbInfo is on before any guide data is loaded.
        /// </summary>
        public static GuideDataState Empty { get; } = new GuideDataState(programGuideState: ProgramGuideState.Empty,
                                                                         channelGuideState: ChannelGuideState.Empty,
                                                                         channels: ImmutableList<ChannelModel>.Empty,
                                                                         hdChannels: ImmutableHashSet<string>.Empty,
                                                                         hdPlusChannels: ImmutableHashSet<string>.Empty,
                                                                         streamingChannels: ImmutableList<StreamingChannelModel>.Empty,
                                                                         restartChannels: ImmutableList<RestartChannelModel>.Empty,
                                                                         subscribedChannels: ImmutableHashSet<string>.Empty,
                                                                         favoriteChannels: ImmutableHashSet<string>.Empty,
                                                                         subscribedPackages: ImmutableList<PackageChannelModel>.Empty,
                                                                         subscribedAlaCarteChannels: ImmutableList<string>.Empty,
                                                                         maximumGuideDate: DateTime.MinValue,
                                                                         minimumGuideDate: DateTime.MinValue,
                                                                         showStbInfo: true,
                                                                         isLoading: false);
    }
}
