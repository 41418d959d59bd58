/*
 * Describes a guide programme as the guide reads it: flags, numbers, titles, ratings, and times in
 * both DateTime and long form. The only member with a body is the default AirDateTimeLocal;
 * everything else is left to each implementation.
 */
using System;

namespace BrasaNo.Common.Interfaces
{
    /// <summary>
    /// A guide programme: its channel, times, titles and ratings.
    /// </summary>
    public interface IProgram
    {
        bool IsEmpty { get; }
        bool IsNew { get; }
        bool IsLive { get; }
        bool IsCloseCaptionAvailable { get; }
        uint EpisodeNumber { get; }
        uint ChannelNumber { get; }
        string ChannelId { get; }
        uint ProgramNumber { get; }
        uint StarRating { get; }
        uint GuideProviderStationId { get; }
        string Id { get; }
        string ProgramTitle { get; }
        string EpisodeTitle { get; }
        string Description { get; }
        string OriginalAirDate { get; }
        string BlackOutReason { get; }
        DateTime AirDateTime { get; set; }
        /// <summary>
        /// ToLocalTime treats an Unspecified Kind as UTC and leaves a Local one unchanged, so an
        /// AirDateTime that is already local passes through as it is.
        /// </summary>
        DateTime AirDateTimeLocal => AirDateTime.ToLocalTime();
        DateTime EndDateTime { get; set; }
        long ProgramStart { get; set; }
        long ProgramEnd { get; set; }
        bool CurrentlyAiring { get; }
        bool FutureProgram { get; }
        UniversalSearch.ContentResolutions Resolution { get; }
        string TypeOfShow { get; }
        TvRatingEnum TvRating { get; }
        RestartTvOptions RestartTvOptions { get; }
        bool IsBlackedOut { get; }
        string PosterAddress { get; }

        void SetProgramStart(DateTime airDateTime);
        void SetProgramEnd(DateTime endDateTime);
        bool OnNow();
        string GetPosterAddress(string hostAddress);
    }
}
