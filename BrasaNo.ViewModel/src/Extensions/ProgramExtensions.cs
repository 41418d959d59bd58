/*
 * Builds IProgram values from three sources: a search guide entry, a group entry and a recording
 * model. Each path calls the same positional Program constructor, so the argument order must stay
 * aligned across all three. The skeleton builders fill what they don't take from their source with
 * false, 0, null, empty strings or default dates.
 */
using CLProtoMessages;
using BrasaNo.Common;
using BrasaNo.Common.Extensions;
using BrasaNo.Common.Interfaces;
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.ViewModel.Recordings.Models;
using UniversalSearch;
using Program = BrasaNo.ViewModel.Databases.UserDataContext.Models.Program;

namespace BrasaNo.ViewModel.Extensions
{
    public static class ProgramExtensions
    {
        /// <summary>
        /// Returns Program.Empty rather than null when the guide entry is null. Channel id and
        /// number come from the channel argument and fall back to "" and 0 when channel is null. TV
        /// rating and restart options are numeric casts of the entry's values, so their enum
        /// numbering must match.
        /// </summary>
        public static IProgram ToProgram(this global::UniversalSearch.GuideEntryInfo guideEntryInfo, ChannelModel channel)
        {
            return guideEntryInfo is null
                ? Program.Empty
                : new Program(
                    guideEntryInfo.IsNew,
                    guideEntryInfo.IsLive,
                    guideEntryInfo.IsCloseCaptionAvailable,
                    guideEntryInfo.EpisodeNumber,
                    guideEntryInfo.StationNumber,
                    channel?.Id ?? "",
                    guideEntryInfo.ProgramNumber,
                    channel?.Number ?? 0,
                    guideEntryInfo.Title,
                    guideEntryInfo.EpisodeTitle,
                    guideEntryInfo.Synopsis,
                    guideEntryInfo.FirstAirDate,
                    guideEntryInfo.ProgramType,
                    guideEntryInfo.AirDateTime.ToDateTime(),
                    guideEntryInfo.EndDateTime.ToDateTime(),
                    guideEntryInfo.ContentResolution,
                    (TvRatingEnum)guideEntryInfo.TvRating,
                    (RestartTvOptions)guideEntryInfo.RestartTvOptions,
                    guideEntryInfo.IsBlackedOut,
                    guideEntryInfo.BlackOutReason,
                    guideEntryInfo.GuideProviderStationId,
                    guideEntryInfo.DisplayPosterAddress);
        }

        /// <summary>
        /// Creates a placeholder from a group entry. Only the name and maximum TV rating come from
        /// the entry, and program number, channel number and channel id come from the caller.
        /// Episode, synopsis, air dates and blackout fields are left empty or zero.
        /// </summary>
        public static IProgram ToSkeletonProgram(this GroupEntryInfo groupEntryInfo, uint programNumber, uint channelNumber, string channelId)
        {
            return new Program(
                false,
                false,
                false,
                0,
                channelNumber,
                channelId,
                programNumber,
                0,
                groupEntryInfo.Name,
                null,
                null,
                null,
                "",
                default,
                default,
                0,
                (TvRatingEnum)groupEntryInfo.MaxTvRating,
                0,
                false,
                "",
                0,
                "");
        }

        /// <summary>
        /// Maps a recording back to a program. It counts as new only when its New flag equals
        /// NewFlag.Show. The synopsis is null when Details is null. Live, captions, resolution,
        /// restart options and blackout fields are not taken from the recording and are set to
        /// false, 0 or "".
        /// </summary>
        public static IProgram ToSkeletonProgram(this RecordingModel recording)
        {
            return new Program(
                recording.New == NewFlag.Show,
                false,
                false,
                recording.EpisodeNumber,
                recording.ChannelNumber,
                recording.ChannelId,
                recording.ProgramNumber,
                recording.StarRating,
                recording.Title,
                recording.EpisodeTitle,
                recording.Details?.Synopsis,
                recording.OriginalAirDate,
                recording.ProgramType,
                recording.ProgramStartDateTime,
                recording.ProgramEndDateTime,
                0,
                recording.TvRating,
                0,
                false,
                "",
                0,
                "");
        }
    }
}
