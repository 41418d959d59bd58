/*
 * Describes what the current tuner is showing: tracking, remote-recording and streaming flags, a
 * poster status and poster bytes, an optional channel, folder, program and recording, and the list
 * of recordings in progress. The object is read-only once built, and Empty is the starting value
 * with every flag false, every Option None, no poster bytes and an empty recording list.
 */
using System.Collections.Immutable;
using BrasaNo.Common.Interfaces;
using BrasaNo.Common;
using BrasaNo.ViewModel.Recordings.Folders.Models;
using BrasaNo.ViewModel.Recordings.Models;
using BrasaNo.ViewModel.Recordings.Wrappers;
using BrasaNo.ViewModel.Guide.Channel.Models;
using RaltaTix.Functional;

namespace BrasaNo.ViewModel.AppStates
{
    public class CurrentTunerInformationState
    {
        public bool IsTracking { get; }
        public bool IsPlayingRemoteRecording { get; }
        public bool CanStream { get; }
        /// <summary>
        /// PosterStatus and PosterBytes are separate values and the constructor does not tie one to
        /// the other, so readers must check each on its own.
        /// </summary>
        public ProgramPosterStatus PosterStatus { get; }

        /// <summary>
        /// Absent items here are expressed as Option.None, while PosterBytes uses null for the same
        /// purpose, so the two kinds are checked differently.
        /// </summary>
        public Option<ChannelModel> Channel { get; }
        public Option<FolderModel> Folder { get; }
        public Option<IProgram> Program { get; }
        public Option<RecordingModel> Recording { get; }
        public byte[]? PosterBytes { get; }
        /// <summary>
        /// An ImmutableList, so adding or removing a recording yields a new list that has to be
        /// passed into a new state.
        /// </summary>
        public ImmutableList<CurrentlyRecordingViewCellWrapper> CurrentRecordings { get; }

        public CurrentTunerInformationState(bool isTracking,
                                            bool isPlayingRemoteRecording,
                                            bool canStream,
                                            ProgramPosterStatus posterStatus,
                                            Option<ChannelModel> channel,
                                            Option<FolderModel> folder,
                                            Option<IProgram> program,
                                            Option<RecordingModel> recording,
                                            byte[]? posterBytes,
                                            ImmutableList<CurrentlyRecordingViewCellWrapper> currentRecordings)
        {
            IsTracking = isTracking;
            IsPlayingRemoteRecording = isPlayingRemoteRecording;
            CanStream = canStream;
            PosterStatus = posterStatus;
            Channel = channel;
            Folder = folder;
            Program = program;
            Recording = recording;
            PosterBytes = posterBytes;
            CurrentRecordings = currentRecordings;
        }

        /// <summary>
        /// A single shared instance created once; because every member is read-only it can be
        /// reused wherever no tuner information exists yet.
        /// </summary>
        public static CurrentTunerInformationState Empty { get; } = new CurrentTunerInformationState(isTracking: false,
                                                                                                    isPlayingRemoteRecording: false,
                                                                                                    canStream: false,
                                                                                                    posterStatus: ProgramPosterStatus.NoneAvailable,
                                                                                                    channel: Option<ChannelModel>.None,
                                                                                                    folder: Option<FolderModel>.None,
                                                                                                    program: Option<IProgram>.None,
                                                                                                    recording: Option<RecordingModel>.None,
                                                                                                    posterBytes: null,
                                                                                                    currentRecordings: ImmutableList<CurrentlyRecordingViewCellWrapper>.Empty);
    }
}
