/*
 * Defines combinable guide filters, one bit each: Favorite 1, HD 2, Subscribed 4, Stream 8 and New
 * 16, so Favorite | New is 17. The aliases reuse these bits, so MyChannels and Streamable both
 * mean bit 8.
 */
using System;

namespace BrasaNo.Common {
    [Flags]
    public enum GuideFilterFlags {
        Favorite = 1,
        HD = 2,
        Subscribed = 4,
        Stream = 8,
        New = 16,
        /// <summary>
        /// None and its aliases are 0, and HasFlag(None) is true for every value, so test for no
        /// filter with == None.
        /// </summary>
        None = 0,
        Default = None,
        Normal = None,
        Favorites = Favorite,
        FavoritesOnly = Favorite,
        Favorites_Only = Favorite,
        HD_Only = HD,
        Hd = HD,
        HdChannelsOnly = HD,
        HighDefinition = HD,
        HideStandardDefinition = HD,
        HighestResolutionOnly = HD,
        HIGHEST_RESOLUTION_ONLY = HD,
        Exclude_Not_Subscribed = Subscribed,
        Streamable = Stream,
        Streaming = Stream,
        Exclude_Non_Streamable = Stream,
        ConnectedOnly = Stream,
        MyChannels = Stream,
        Guide = Stream,
        HasRecorder = Stream,
        NEW = New,
        NewEpisodesOnly = New,
        NewOnly = New,
        New_Programs = New,
        Latest = New
    }
}
