/*
 * Holds what program details show: channel, program, an optional recording and guide entry, a
 * notification, poster status and bytes, IMDB ratings and a recording flag. GetPosterAddress
 * derives a poster address from the program, and Empty is the starting value with every reference
 * null or None.
 */
using BrasaNo.ViewModel.Databases.UserDataContext.Models;
using BrasaNo.ViewModel.Guide.Channel.Models;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common;
using BrasaNo.ViewModel.Recordings.Models;
using RaltaTix.Functional;
using BrasaNo.ViewModel.Guide.ProgramDetails.Models;

namespace BrasaNo.ViewModel.AppStates
{
    public class ProgramDetailsState
    {
        /// <summary>
        /// Typed non-nullable, yet Empty sets it to null, so code reading Channel from an empty
        /// state must not assume a value.
        /// </summary>
        public ChannelModel Channel { get; }
        /// <summary>
        /// May be null, as in Empty, so readers must null-check Program before use.
        /// </summary>
        public Program? Program { get; }
        public Option<RecordingModel> Recording { get; }
        public INotification? Notification { get; }
        public ProgramPosterStatus PosterStatus { get; }
        public byte[]? PosterBytes { get; }
        public IMDBRatingsInfo? ImdbRatingsInfo { get; }
        public bool IsRecording { get; }
        public Option<GuideEntryModel> GuideDetails { get; }

        public ProgramDetailsState(ChannelModel channel,
                                   Program program,
                                   Option<RecordingModel> recording,
                                   INotification notification,
                                   ProgramPosterStatus posterStatus,
                                   byte[]? posterBytes,
                                   IMDBRatingsInfo?imdbRatingsInfo,
                                   bool isRecording,
                                   Option<GuideEntryModel> guideDetails)
        {
            this.Channel = channel;
            Program = program;
            Recording = recording;
            Notification = notification;
            PosterStatus = posterStatus;
            PosterBytes = posterBytes;
            ImdbRatingsInfo = imdbRatingsInfo;
            IsRecording = isRecording;
            GuideDetails = guideDetails;
        }

        /// <summary>
        /// Returns null when no program is set; otherwise the address is built by
        /// Program.GetPosterAddress from the given host address.
        /// </summary>
        public string? GetPosterAddress(string hostAddress)
        {
            return Program?.GetPosterAddress(hostAddress);
        }

        public static ProgramDetailsState Empty { get; } = new ProgramDetailsState(channel: null,
                                                                                   program: null,
                                                                                   recording: Option<RecordingModel>.None,
                                                                                   notification: null,
                                                                                   posterStatus: ProgramPosterStatus.NoneAvailable,
                                                                                   posterBytes: null,
                                                                                   imdbRatingsInfo: null,
                                                                                   isRecording: false,
                                                                                   guideDetails: Option<GuideEntryModel>.None);
    }
}
