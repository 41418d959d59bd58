/*
 * Start page choices in which GUIDE and the later aliases reuse earlier values. Home is fixed at
 * 10 and the five entries after it count on to 15, while Favorites is set to 17, so 16 is unused.
 */
namespace BrasaNo.Common
{
    public enum StartupPage
    {
        Remote,
        Guide,
        ChannelGuide,
        CurrentlyWatching,
        Recordings,
        Search,
        WhatsHot,
        Settings,
        ForYou,
        Vod,
        GUIDE = Guide,
        Home = 10,
        UniversalMediaPortal,
        GUIDEBAR,
        GUIDEGRID,
        FULLGRID,
        FULLGUIDE,
        AllChannels = ChannelGuide,
        DigitalTV = Remote,
        WhatsNew = ForYou,
        VideoOnDemand = Vod,
        Favorites = 17
    }
}
